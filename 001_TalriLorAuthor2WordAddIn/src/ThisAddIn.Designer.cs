namespace TalriLor.Author2.WordAddIn
{
    /// <summary>
    /// The host glue: Word creates the add-in with its factory, Initialize takes the host's
    /// Application, and FinishInitialization raises Startup.
    /// </summary>
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        internal Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;
        internal Microsoft.Office.Interop.Word.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Word.ApplicationFactory factory, System.IServiceProvider serviceProvider) : base(factory, serviceProvider)
        {
            Globals.Factory = factory;
        }

        protected override void Initialize()
        {
            base.Initialize();
            this.Application = this.GetHostItem<Microsoft.Office.Interop.Word.Application>(typeof(Microsoft.Office.Interop.Word.Application), "Application");
            Globals.ThisAddIn = this;
            this.CustomTaskPanes = Globals.Factory.CreateCustomTaskPaneCollection();
        }

        protected override Microsoft.Office.Tools.Ribbon.IRibbonExtension[] CreateRibbonObjects()
        {
            return new Microsoft.Office.Tools.Ribbon.IRibbonExtension[] { new Ribbon() };
        }

        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }
    }

    internal sealed partial class Globals
    {
        private static ThisAddIn _ThisAddIn;
        private static Microsoft.Office.Tools.Word.ApplicationFactory _factory;
        private static ThisRibbonCollection _ThisRibbonCollection;

        private Globals()
        {
        }

        internal static ThisAddIn ThisAddIn
        {
            get { return _ThisAddIn; }
            set
            {
                if (_ThisAddIn != null)
                {
                    throw new System.NotSupportedException();
                }
                _ThisAddIn = value;
            }
        }

        internal static ThisRibbonCollection Ribbons
        {
            get
            {
                if (_ThisRibbonCollection == null)
                {
                    _ThisRibbonCollection = new ThisRibbonCollection(_factory.GetRibbonFactory());
                }
                return _ThisRibbonCollection;
            }
        }

        internal static Microsoft.Office.Tools.Word.ApplicationFactory Factory
        {
            get { return _factory; }
            set
            {
                if (_factory != null)
                {
                    throw new System.NotSupportedException();
                }
                _factory = value;
            }
        }
    }
}
