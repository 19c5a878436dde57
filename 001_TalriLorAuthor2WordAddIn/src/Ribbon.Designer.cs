using System.CodeDom.Compiler;
using System.Diagnostics;
using Microsoft.Office.Tools.Ribbon;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;

namespace TalriLor.Author2.WordAddIn
{
    public class Ribbon : RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        internal RibbonTab tab1;
        internal RibbonTab IoTab;
        internal RibbonGroup InsertRibbonGroup;
        internal RibbonButton InsertValueRibbonButton;
        internal RibbonButton InsertRepeaterRibbonButton;
        internal RibbonButton InsertPromptRibbonButton;
        internal RibbonButton InsertSubTemplateRibbonButton;
        internal RibbonButton InsertLockedAreaRibbonButton;
        internal RibbonButton InsertConditionRibbonButton;
        internal RibbonButton InsertChartRibbonButton;
        internal RibbonGroup TemplateRibbonGroup;
        internal RibbonButton SaveTemplateRibbonButton;
        internal RibbonButton ValidateTemplateRibbonButton;
        internal RibbonButton EditTemplateVariables;
        internal RibbonButton TemplatePropertiesRibbonButton;
        internal RibbonGroup IntelligentOfficeRibbonGroup;
        internal RibbonButton LoginButton;
        internal RibbonButton LogoutButton;
        internal RibbonButton SettingsButton;
        internal RibbonButton AboutButton;
        internal RibbonButton RefreshButton;

        void LoginButton_Click_1(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new LoginCommand()));
        void LogoutButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new LogOutCommand()));
      
        void InsertConditionRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new InsertConditionCommand()));
        void InsertValueRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new InsertValueCommand()));
        void InsertRepeaterRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new InsertRepeaterCommand()));
        void InsertLockedAreaRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new InsertLockedCommand()));
        void TemplatePropertiesRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new TogglePropertyEditorCommand()));
        void SaveTemplateRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new SaveCommand()));
        void SettingsButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new SettingsCommand()));
        void InsertPromptRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new InsertPromptCommand()));
        void InsertSubTemplateRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new InsertSnippetCommand()));
        void ValidateTemplateRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new ValidateDocumentCommand()));
        void AboutButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new AboutCommand()));
        void InsertChartRibbonButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new InsertChartCommand()));
        void EditTemplateVariables_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new EditTemplateVariablesCommand()));
        void RefreshButton_Click(object sender, RibbonControlEventArgs e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(new RefreshCommand()));

        public Ribbon() : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.IoTab = this.Factory.CreateRibbonTab();
            this.InsertRibbonGroup = this.Factory.CreateRibbonGroup();
            this.InsertValueRibbonButton = this.Factory.CreateRibbonButton();
            this.InsertRepeaterRibbonButton = this.Factory.CreateRibbonButton();
            this.InsertPromptRibbonButton = this.Factory.CreateRibbonButton();
            this.InsertSubTemplateRibbonButton = this.Factory.CreateRibbonButton();
            this.InsertLockedAreaRibbonButton = this.Factory.CreateRibbonButton();
            this.InsertConditionRibbonButton = this.Factory.CreateRibbonButton();
            this.InsertChartRibbonButton = this.Factory.CreateRibbonButton();
            this.TemplateRibbonGroup = this.Factory.CreateRibbonGroup();
            this.SaveTemplateRibbonButton = this.Factory.CreateRibbonButton();
            this.ValidateTemplateRibbonButton = this.Factory.CreateRibbonButton();
            this.EditTemplateVariables = this.Factory.CreateRibbonButton();
            this.TemplatePropertiesRibbonButton = this.Factory.CreateRibbonButton();
            this.IntelligentOfficeRibbonGroup = this.Factory.CreateRibbonGroup();
            this.LoginButton = this.Factory.CreateRibbonButton();
            this.LogoutButton = this.Factory.CreateRibbonButton();
            this.SettingsButton = this.Factory.CreateRibbonButton();
            this.AboutButton = this.Factory.CreateRibbonButton();
            this.RefreshButton = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.IoTab.SuspendLayout();
            this.InsertRibbonGroup.SuspendLayout();
            this.TemplateRibbonGroup.SuspendLayout();
            this.IntelligentOfficeRibbonGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = RibbonControlIdType.Office;
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // IoTab
            // 
            this.IoTab.Groups.Add(this.InsertRibbonGroup);
            this.IoTab.Groups.Add(this.TemplateRibbonGroup);
            this.IoTab.Groups.Add(this.IntelligentOfficeRibbonGroup);
            this.IoTab.Label = "Intelligent Office";
            this.IoTab.Name = "IoTab";
            // 
            // InsertRibbonGroup
            // 
            this.InsertRibbonGroup.Items.Add(this.InsertValueRibbonButton);
            this.InsertRibbonGroup.Items.Add(this.InsertRepeaterRibbonButton);
            this.InsertRibbonGroup.Items.Add(this.InsertPromptRibbonButton);
            this.InsertRibbonGroup.Items.Add(this.InsertSubTemplateRibbonButton);
            this.InsertRibbonGroup.Items.Add(this.InsertLockedAreaRibbonButton);
            this.InsertRibbonGroup.Items.Add(this.InsertConditionRibbonButton);
            this.InsertRibbonGroup.Items.Add(this.InsertChartRibbonButton);
            this.InsertRibbonGroup.Label = "Insert";
            this.InsertRibbonGroup.Name = "InsertRibbonGroup";
            // 
            // InsertValueRibbonButton
            // 
            this.InsertValueRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.InsertValueRibbonButton.Image = Properties.Resources.value;
            this.InsertValueRibbonButton.Label = "Value";
            this.InsertValueRibbonButton.Name = "InsertValueRibbonButton";
            this.InsertValueRibbonButton.ShowImage = true;
            this.InsertValueRibbonButton.Click += new RibbonControlEventHandler(this.InsertValueRibbonButton_Click);
            // 
            // InsertRepeaterRibbonButton
            // 
            this.InsertRepeaterRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.InsertRepeaterRibbonButton.Image = Properties.Resources.repeater;
            this.InsertRepeaterRibbonButton.Label = "Repeater";
            this.InsertRepeaterRibbonButton.Name = "InsertRepeaterRibbonButton";
            this.InsertRepeaterRibbonButton.ShowImage = true;
            this.InsertRepeaterRibbonButton.Click += new RibbonControlEventHandler(this.InsertRepeaterRibbonButton_Click);
            // 
            // InsertPromptRibbonButton
            // 
            this.InsertPromptRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.InsertPromptRibbonButton.Image = Properties.Resources.speech_bubble;
            this.InsertPromptRibbonButton.Label = "Prompt";
            this.InsertPromptRibbonButton.Name = "InsertPromptRibbonButton";
            this.InsertPromptRibbonButton.ShowImage = true;
            this.InsertPromptRibbonButton.Click += new RibbonControlEventHandler(this.InsertPromptRibbonButton_Click);
            // 
            // InsertSubTemplateRibbonButton
            // 
            this.InsertSubTemplateRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.InsertSubTemplateRibbonButton.Image = Properties.Resources.paper;
            this.InsertSubTemplateRibbonButton.Label = "Snippet";
            this.InsertSubTemplateRibbonButton.Name = "InsertSubTemplateRibbonButton";
            this.InsertSubTemplateRibbonButton.ShowImage = true;
            this.InsertSubTemplateRibbonButton.Click += new RibbonControlEventHandler(this.InsertSubTemplateRibbonButton_Click);
            // 
            // InsertLockedAreaRibbonButton
            // 
            this.InsertLockedAreaRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.InsertLockedAreaRibbonButton.Image = Properties.Resources.padlock;
            this.InsertLockedAreaRibbonButton.Label = "Locked Area";
            this.InsertLockedAreaRibbonButton.Name = "InsertLockedAreaRibbonButton";
            this.InsertLockedAreaRibbonButton.ShowImage = true;
            this.InsertLockedAreaRibbonButton.Click += new RibbonControlEventHandler(this.InsertLockedAreaRibbonButton_Click);
            // 
            // InsertConditionRibbonButton
            // 
            this.InsertConditionRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.InsertConditionRibbonButton.Image = Properties.Resources.arrow_fork;
            this.InsertConditionRibbonButton.Label = "Condition";
            this.InsertConditionRibbonButton.Name = "InsertConditionRibbonButton";
            this.InsertConditionRibbonButton.ShowImage = true;
            this.InsertConditionRibbonButton.Click += new RibbonControlEventHandler(this.InsertConditionRibbonButton_Click);
            // 
            // InsertChartRibbonButton
            // 
            this.InsertChartRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.InsertChartRibbonButton.Image = Properties.Resources.pie_chart;
            this.InsertChartRibbonButton.Label = "Chart";
            this.InsertChartRibbonButton.Name = "InsertChartRibbonButton";
            this.InsertChartRibbonButton.ShowImage = true;
            this.InsertChartRibbonButton.Click += new RibbonControlEventHandler(this.InsertChartRibbonButton_Click);
            // 
            // TemplateRibbonGroup
            // 
            this.TemplateRibbonGroup.Items.Add(this.SaveTemplateRibbonButton);
            this.TemplateRibbonGroup.Items.Add(this.ValidateTemplateRibbonButton);
            this.TemplateRibbonGroup.Items.Add(this.EditTemplateVariables);
            this.TemplateRibbonGroup.Items.Add(this.TemplatePropertiesRibbonButton);
            this.TemplateRibbonGroup.Label = "Template";
            this.TemplateRibbonGroup.Name = "TemplateRibbonGroup";
            // 
            // SaveTemplateRibbonButton
            // 
            this.SaveTemplateRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.SaveTemplateRibbonButton.Image = Properties.Resources.diskette;
            this.SaveTemplateRibbonButton.Label = "Save";
            this.SaveTemplateRibbonButton.Name = "SaveTemplateRibbonButton";
            this.SaveTemplateRibbonButton.ShowImage = true;
            this.SaveTemplateRibbonButton.Click += new RibbonControlEventHandler(this.SaveTemplateRibbonButton_Click);
            // 
            // ValidateTemplateRibbonButton
            // 
            this.ValidateTemplateRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.ValidateTemplateRibbonButton.Image = Properties.Resources.tick;
            this.ValidateTemplateRibbonButton.Label = "Validate";
            this.ValidateTemplateRibbonButton.Name = "ValidateTemplateRibbonButton";
            this.ValidateTemplateRibbonButton.ScreenTip = "Validate document";
            this.ValidateTemplateRibbonButton.ShowImage = true;
            this.ValidateTemplateRibbonButton.Click += new RibbonControlEventHandler(this.ValidateTemplateRibbonButton_Click);
            // 
            // EditTemplateVariables
            // 
            this.EditTemplateVariables.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.EditTemplateVariables.Image = Properties.Resources.variable;
            this.EditTemplateVariables.Label = "Variables";
            this.EditTemplateVariables.Name = "EditTemplateVariables";
            this.EditTemplateVariables.ShowImage = true;
            this.EditTemplateVariables.Click += new RibbonControlEventHandler(this.EditTemplateVariables_Click);
            // 
            // TemplatePropertiesRibbonButton
            // 
            this.TemplatePropertiesRibbonButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.TemplatePropertiesRibbonButton.Image = Properties.Resources.wrench;
            this.TemplatePropertiesRibbonButton.Label = "Properties";
            this.TemplatePropertiesRibbonButton.Name = "TemplatePropertiesRibbonButton";
            this.TemplatePropertiesRibbonButton.ShowImage = true;
            this.TemplatePropertiesRibbonButton.Click += new RibbonControlEventHandler(this.TemplatePropertiesRibbonButton_Click);
            // 
            // IntelligentOfficeRibbonGroup
            // 
            this.IntelligentOfficeRibbonGroup.Items.Add(this.LoginButton);
            this.IntelligentOfficeRibbonGroup.Items.Add(this.LogoutButton);
            this.IntelligentOfficeRibbonGroup.Items.Add(this.SettingsButton);
            this.IntelligentOfficeRibbonGroup.Items.Add(this.AboutButton);
            this.IntelligentOfficeRibbonGroup.Items.Add(this.RefreshButton);
            this.IntelligentOfficeRibbonGroup.Label = "Intelligent Office";
            this.IntelligentOfficeRibbonGroup.Name = "IntelligentOfficeRibbonGroup";
            // 
            // LoginButton
            // 
            this.LoginButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.LoginButton.Image = Properties.Resources.people;
            this.LoginButton.Label = "Log in";
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.ShowImage = true;
            this.LoginButton.Click += new RibbonControlEventHandler(this.LoginButton_Click_1);
            // 
            // LogoutButton
            // 
            this.LogoutButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.LogoutButton.Image = Properties.Resources.people;
            this.LogoutButton.Label = "Log out (username)";
            this.LogoutButton.Name = "LogoutButton";
            this.LogoutButton.ShowImage = true;
            this.LogoutButton.Click += new RibbonControlEventHandler(this.LogoutButton_Click);
            // 
            // SettingsButton
            // 
            this.SettingsButton.Image = Properties.Resources.settings_gears;
            this.SettingsButton.Label = "Settings...";
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.ShowImage = true;
            this.SettingsButton.SuperTip = "Open settings for Talrilor word add-in";
            this.SettingsButton.Click += new RibbonControlEventHandler(this.SettingsButton_Click);
            // 
            // AboutButton
            // 
            this.AboutButton.Image = Properties.Resources.signs;
            this.AboutButton.Label = "About...";
            this.AboutButton.Name = "AboutButton";
            this.AboutButton.ShowImage = true;
            this.AboutButton.Click += new RibbonControlEventHandler(this.AboutButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Image = Properties.Resources.repeater;
            this.RefreshButton.Label = "Refresh";
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.ShowImage = true;
            this.RefreshButton.Click += new RibbonControlEventHandler(this.RefreshButton_Click);
            // 
            // Ribbon
            // 
            this.Name = "Ribbon";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.tab1);
            this.Tabs.Add(this.IoTab);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.IoTab.ResumeLayout(false);
            this.IoTab.PerformLayout();
            this.InsertRibbonGroup.ResumeLayout(false);
            this.InsertRibbonGroup.PerformLayout();
            this.TemplateRibbonGroup.ResumeLayout(false);
            this.TemplateRibbonGroup.PerformLayout();
            this.IntelligentOfficeRibbonGroup.ResumeLayout(false);
            this.IntelligentOfficeRibbonGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed class ThisRibbonCollection : RibbonCollectionBase
    {
        internal Ribbon Ribbon
        {
            get { return this.GetRibbon<Ribbon>(); }
        }

        internal ThisRibbonCollection(RibbonFactory factory) : base(factory)
        {
        }
    }
}
