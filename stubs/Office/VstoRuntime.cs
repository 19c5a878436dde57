// Stand-in for the VSTO runtime, which can't be had here: loads a Word add-in assembly (its one
// AddInBase subclass) against a WordApplication and gives it working ribbon objects and task panes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;

namespace OfficeStandIn
{
    /// <summary>An add-in that AddInLoader has started.</summary>
    public class LoadedAddIn
    {
        public AddInBase AddIn;
        /// <summary>The ribbons the add-in's CreateRibbonObjects returned.</summary>
        public IList<RibbonBase> Ribbons;
        /// <summary>The collection the add-in gets from CreateCustomTaskPaneCollection.</summary>
        public CustomTaskPaneCollection TaskPanes;

        /// <summary>Calls the add-in's OnShutdown, which raises its Shutdown event.</summary>
        public void Shutdown() => AddIn.CallOnShutdown();
    }

    public static class AddInLoader
    {
        /// <summary>Constructs the assembly's one non-abstract AddInBase subclass with a factory and a
        /// service provider that gives out the application, then calls Initialize, CreateRibbonObjects
        /// and FinishInitialization as VSTO does.</summary>
        public static LoadedAddIn Load(WordApplication application, Assembly addInAssembly)
        {
            var types = addInAssembly.GetTypes().Where(t => !t.IsAbstract && typeof(AddInBase).IsAssignableFrom(t)).ToList();
            if (types.Count != 1)
                throw new InvalidOperationException(addInAssembly.GetName().Name + " has " + types.Count + " add-in classes; one is needed.");
            var factory = new StandInApplicationFactory(application);
            AddInBase addIn;
            try
            {
                addIn = (AddInBase)Activator.CreateInstance(types[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new object[] { factory, new HostServices(application) }, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            addIn.CallInitialize();
            foreach (var ribbon in (addIn.CallCreateRibbonObjects() ?? new IRibbonExtension[0]).OfType<RibbonBase>())
                factory.RibbonFactory.Ribbons.Add(ribbon);
            addIn.CallFinishInitialization();
            return new LoadedAddIn { AddIn = addIn, Ribbons = factory.RibbonFactory.Ribbons, TaskPanes = factory.TaskPanes };
        }
    }

    internal sealed class HostServices : IServiceProvider
    {
        private readonly WordApplication application;

        internal HostServices(WordApplication application)
        {
            this.application = application;
        }

        public object GetService(Type serviceType) =>
            serviceType == typeof(Microsoft.Office.Interop.Word.Application) ? application : null;
    }

    internal sealed class StandInApplicationFactory : Microsoft.Office.Tools.Word.ApplicationFactory
    {
        internal StandInApplicationFactory(WordApplication application)
        {
            TaskPanes = new StandInTaskPaneCollection();
        }

        internal StandInRibbonFactory RibbonFactory { get; } = new StandInRibbonFactory();
        internal StandInTaskPaneCollection TaskPanes { get; }
        public RibbonFactory GetRibbonFactory() => RibbonFactory;
        public CustomTaskPaneCollection CreateCustomTaskPaneCollection() => TaskPanes;
    }

    /// <summary>Makes ribbon objects and keeps the loaded ribbons for RibbonCollectionBase.GetRibbon.</summary>
    internal sealed class StandInRibbonFactory : RibbonFactory
    {
        internal List<RibbonBase> Ribbons { get; } = new List<RibbonBase>();
        public RibbonTab CreateRibbonTab() => new StandInRibbonTab();
        public RibbonGroup CreateRibbonGroup() => new StandInRibbonGroup();
        public RibbonButton CreateRibbonButton() => new StandInRibbonButton();
    }

    internal sealed class StandInRibbonControlId : RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    internal sealed class StandInRibbonTab : RibbonTab
    {
        public RibbonControlId ControlId { get; } = new StandInRibbonControlId();
        public string Name { get; set; }
        public string Label { get; set; }
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
        /// <summary>
        /// These layout calls do nothing in this stub, while in VSTO they suspend, resume and run
        /// the ribbon control's layout logic.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    internal sealed class StandInRibbonGroup : RibbonGroup
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public sealed class StandInRibbonButton : RibbonButton
    {
        internal StandInRibbonButton() { }

        public string Name { get; set; }
        public string Label { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public RibbonControlSize ControlSize { get; set; }
        public System.Drawing.Image Image { get; set; }
        public bool ShowImage { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        /// <summary>
        /// Handlers get null event arguments from PerformClick below, whereas VSTO passes them a
        /// RibbonControlEventArgs for the clicked control.
        /// </summary>
        public event RibbonControlEventHandler Click;

        /// <summary>Raises Click(this, null), as a user's click would (Enabled and Visible are not checked).</summary>
        public void PerformClick() => Click?.Invoke(this, null);
    }

    internal sealed class StandInTaskPaneCollection : CustomTaskPaneCollection
    {
        private readonly List<CustomTaskPane> panes = new List<CustomTaskPane>();

        public int Count => panes.Count;
        public CustomTaskPane this[int index] => panes[index];
        public bool Remove(CustomTaskPane customTaskPane) => panes.Remove(customTaskPane);

        public CustomTaskPane Add(UserControl control, string title, object window)
        {
            var pane = new StandInTaskPane((WordWindow)window, control, title);
            panes.Add(pane);
            return pane;
        }
    }

    public sealed class StandInTaskPane : CustomTaskPane
    {
        private readonly WordWindow window;

        internal StandInTaskPane(WordWindow window, UserControl control, string title)
        {
            this.window = window;
            Control = control;
            Title = title;
        }

        /// <summary>The window that was active when the pane was added (null if none was).</summary>
        public object Window
        {
            get
            {
                if (window != null && window.Closed)
                    throw new COMException("The task pane's window has been closed.");
                return window;
            }
        }

        public UserControl Control { get; }
        public string Title { get; }

        /// <summary>
        /// Setting Visible only stores the flag in this stub; in VSTO it shows or hides the pane in
        /// its window and raises VisibleChanged, an event this class does not have.
        /// </summary>
        public bool Visible { get; set; }
    }
}
