// The stand-in Word program's window: the add-in's ribbon tabs, groups and buttons, the document's
// content controls as a tree (selecting one enters it), the document's text, the visible task
// panes, and Save.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Ribbon;
using OfficeStandIn;

namespace WordHost
{
    /// <summary>
    /// Imitates Word's window for one document, with the add-in's ribbon, a tree of content
    /// controls in place of the page, the text, the task panes and Save. Unlike Word, which shows a
    /// designer ribbon's property changes at once, it polls the ribbon and panes every half second
    /// and after its own actions.
    /// </summary>
    public class HostForm : Form
    {
        private readonly WordApplication word;
        private readonly LoadedAddIn addIn;
        private readonly Document document;
        private readonly TabControl ribbonTabs = new TabControl { Dock = DockStyle.Top, Height = 130 };
        private readonly TreeView controlTree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly TextBox documentText = new TextBox { Dock = DockStyle.Bottom, Height = 150, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private readonly Panel taskPaneArea = new Panel { Dock = DockStyle.Right, Width = 320 };
        private readonly Timer refreshTimer = new Timer { Interval = 500 };
        private bool refreshingTree;

        public HostForm(WordApplication word, LoadedAddIn addIn, Document document)
        {
            this.word = word;
            this.addIn = addIn;
            this.document = document;
            Text = "Word (stand-in) - " + document.Name;
            Size = new Size(1250, 750);

            var toolStrip = new ToolStrip { Dock = DockStyle.Top };
            toolStrip.Items.Add(new ToolStripButton("Save", null, (s, e) => Save()) { Name = "SaveButton" });
            BuildRibbon();
            controlTree.AfterSelect += (s, e) => EnterSelectedControl();

            Controls.Add(controlTree);
            Controls.Add(documentText);
            Controls.Add(taskPaneArea);
            Controls.Add(ribbonTabs);
            Controls.Add(toolStrip);

            refreshTimer.Tick += (s, e) => RefreshRibbonAndPanes();
            refreshTimer.Start();
            RefreshDocument();
            RefreshRibbonAndPanes();
        }

        private void BuildRibbon()
        {
            foreach (var tab in addIn.Ribbons.SelectMany(r => r.Tabs))
            {
                var page = new TabPage(tab.Label ?? tab.Name);
                var groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in tab.Groups)
                {
                    var box = new GroupBox { Text = group.Label };
                    var items = new FlowLayoutPanel { Location = new Point(6, 16), AutoSize = true, WrapContents = false };
                    // Only button items are shown; Word also shows the other ribbon controls a
                    // group holds, such as toggle buttons, drop-downs and galleries, which this
                    // window leaves out.
                    foreach (var item in group.Items.OfType<StandInRibbonButton>())
                    {
                        var button = new Button { Name = item.Name, Text = item.Label, Tag = item, AutoSize = true, Image = item.ShowImage ? item.Image : null, TextImageRelation = TextImageRelation.ImageAboveText };
                        button.Click += (s, e) => ClickRibbonButton((StandInRibbonButton)((Button)s).Tag);
                        items.Controls.Add(button);
                    }
                    box.Controls.Add(items);
                    box.Size = new Size(items.PreferredSize.Width + 12, items.PreferredSize.Height + 22);
                    groups.Controls.Add(box);
                }
                page.Controls.Add(groups);
                ribbonTabs.TabPages.Add(page);
            }
        }

        private void ClickRibbonButton(StandInRibbonButton button)
        {
            button.PerformClick();
            RefreshDocument();
            RefreshRibbonAndPanes();
        }

        /// <summary>
        /// Shows the buttons as the add-in leaves them, and the visible panes of this window.
        /// </summary>
        private void RefreshRibbonAndPanes()
        {
            foreach (var button in ribbonTabs.TabPages.Cast<TabPage>().SelectMany(p => Descendants(p)).OfType<Button>())
            {
                var item = (StandInRibbonButton)button.Tag;
                button.Visible = item.Visible;
                button.Enabled = item.Enabled;
                button.Text = item.Label;
            }

            var panes = Enumerable.Range(0, addIn.TaskPanes.Count).Select(i => addIn.TaskPanes[i])
                .Where(p => p.Visible && IsWindowOfThisDocument(p)).Select(p => p.Control).ToList();
            if (!panes.SequenceEqual(taskPaneArea.Controls.Cast<Control>()))
            {
                taskPaneArea.Controls.Clear();
                foreach (var pane in panes)
                {
                    // All visible panes go into one panel docked right at a fixed width; Word
                    // places each custom task pane by its own DockPosition and Width.
                    pane.Dock = DockStyle.Fill;
                    taskPaneArea.Controls.Add(pane);
                }
            }
            taskPaneArea.Visible = panes.Count > 0;
        }

        private bool IsWindowOfThisDocument(Microsoft.Office.Tools.CustomTaskPane pane)
        {
            try
            {
                return pane.Window == document.ActiveWindow;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return false;
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree of content controls and the document's text.
        /// </summary>
        private void RefreshDocument()
        {
            refreshingTree = true;
            controlTree.BeginUpdate();
            controlTree.Nodes.Clear();
            var root = controlTree.Nodes.Add(document.Name);
            var controls = document.ContentControls.Cast<ContentControl>().ToList();
            AddControlNodes(root, controls, null);
            root.ExpandAll();
            var selected = word.SelectedContentControl;
            controlTree.SelectedNode = Descendants(root).FirstOrDefault(n => n.Tag == selected) ?? root;
            controlTree.EndUpdate();
            refreshingTree = false;

            documentText.Text = string.Concat(document.StoryRanges.Cast<Range>().Select(r => r.Text)).Replace("\r", Environment.NewLine);
        }

        private static void AddControlNodes(TreeNode parent, System.Collections.Generic.List<ContentControl> controls, ContentControl parentControl)
        {
            foreach (var control in controls.Where(c => c.ParentContentControl == parentControl))
            {
                var text = control.Range.Text.Replace("\r", " ");
                var node = parent.Nodes.Add(string.Format("[{0}] {1}", control.Title, text.Length > 60 ? text.Substring(0, 57) + "..." : text));
                node.Tag = control;
                AddControlNodes(node, controls, control);
            }
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Descendants(TreeNode node)
        {
            yield return node;
            foreach (TreeNode child in node.Nodes)
            {
                foreach (var descendant in Descendants(child))
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>
        /// Selecting a control's node enters it, as clicking into it in Word does; the document's
        /// node leaves it.
        /// </summary>
        private void EnterSelectedControl()
        {
            if (refreshingTree)
            {
                return;
            }

            var control = controlTree.SelectedNode?.Tag as ContentControl;
            if (control != null)
            {
                word.EnterContentControl(control);
            }
            else
            {
                word.LeaveContentControl(document);
            }
            RefreshRibbonAndPanes();
        }

        private void Save()
        {
            // For a document never saved, Word's Save brings up its own Save As dialog; here a
            // file dialog suggests the document name plus .xml, and cancelling it returns without
            // saving.
            if (string.IsNullOrEmpty(document.Path))
            {
                using (var dialog = new SaveFileDialog { FileName = document.Name + ".xml" })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    document.SaveAs2(dialog.FileName);
                }
            }
            word.SaveDocument(document);
            Text = "Word (stand-in) - " + document.Name;
            RefreshDocument();
        }
    }
}
