// Stand-in for the VSTO programming model (Microsoft.Office.Tools, .Tools.Word and .Tools.Ribbon),
// which can't be had here: the add-in base class, task panes and the ribbon designer types, only as
// far as the add-in and its glue use them. OfficeStandIn.AddInLoader plays the VSTO runtime.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    public interface CustomTaskPane
    {
        /// <summary>The document window the pane belongs to; COMException once that window is gone.</summary>
        object Window { get; }
        bool Visible { get; set; }
        System.Windows.Forms.UserControl Control { get; }
        string Title { get; }
    }

    public interface CustomTaskPaneCollection
    {
        int Count { get; }
        CustomTaskPane this[int index] { get; }
        /// <summary>The pane belongs to the given document window and starts hidden.</summary>
        CustomTaskPane Add(System.Windows.Forms.UserControl control, string title, object window);
        bool Remove(CustomTaskPane customTaskPane);
    }

    /// <summary>Base of an add-in's ThisAddIn class. The loader calls Initialize,
    /// CreateRibbonObjects and FinishInitialization in that order, and OnShutdown at the end.</summary>
    public abstract class AddInBase
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(Microsoft.Office.Tools.Word.ApplicationFactory factory, IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected virtual void Initialize() { }
        protected virtual void FinishInitialization() { }
        protected virtual void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        protected virtual void OnShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);
        protected virtual IRibbonExtension[] CreateRibbonObjects() => new IRibbonExtension[0];

        /// <summary>Asks the host for a service, e.g. typeof(Word.Application) for the application.</summary>
        protected T GetHostItem<T>(Type type, string primaryCookie) => (T)serviceProvider.GetService(type);

        internal void CallInitialize() => Initialize();
        internal IRibbonExtension[] CallCreateRibbonObjects() => CreateRibbonObjects();
        internal void CallFinishInitialization() => FinishInitialization();
        internal void CallOnShutdown() => OnShutdown();
    }
}

namespace Microsoft.Office.Tools.Word
{
    public interface ApplicationFactory
    {
        RibbonFactory GetRibbonFactory();
        CustomTaskPaneCollection CreateCustomTaskPaneCollection();
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public interface RibbonControlEventArgs
    {
    }

    public enum RibbonControlIdType
    {
        Custom = 0,
        Office = 1,
    }

    public interface RibbonControlId
    {
        RibbonControlIdType ControlIdType { get; set; }
    }

    /// <summary>Marks what CreateRibbonObjects returns.</summary>
    public interface IRibbonExtension
    {
    }

    public interface RibbonFactory
    {
        RibbonTab CreateRibbonTab();
        RibbonGroup CreateRibbonGroup();
        RibbonButton CreateRibbonButton();
    }

    public interface RibbonTab
    {
        RibbonControlId ControlId { get; }
        string Name { get; set; }
        string Label { get; set; }
        IList<RibbonGroup> Groups { get; }
        void SuspendLayout();
        void ResumeLayout(bool performLayout);
        void PerformLayout();
    }

    public interface RibbonGroup
    {
        string Name { get; set; }
        string Label { get; set; }
        IList<RibbonControl> Items { get; }
        void SuspendLayout();
        void ResumeLayout(bool performLayout);
        void PerformLayout();
    }

    public interface RibbonControl
    {
        string Name { get; set; }
        string Label { get; set; }
        /// <summary>true unless set.</summary>
        bool Visible { get; set; }
        /// <summary>true unless set.</summary>
        bool Enabled { get; set; }
    }

    public interface RibbonButton : RibbonControl
    {
        Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }
        System.Drawing.Image Image { get; set; }
        bool ShowImage { get; set; }
        string ScreenTip { get; set; }
        string SuperTip { get; set; }
        event RibbonControlEventHandler Click;
    }

    /// <summary>Base of a designer ribbon; the subclass builds its tabs through Factory.</summary>
    public class RibbonBase : Component, IRibbonExtension
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
        }

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    /// <summary>Base of the add-in's ThisRibbonCollection.</summary>
    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        public RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        /// <summary>The ribbon of that type the loader got from the add-in, or null.</summary>
        public T GetRibbon<T>() where T : RibbonBase
        {
            var standIn = factory as OfficeStandIn.StandInRibbonFactory;
            return standIn == null ? null : standIn.Ribbons.OfType<T>().FirstOrDefault();
        }
    }
}
