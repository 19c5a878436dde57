/*
 * Builds and runs the expression picker behind an IExpressionPickerView. On the view's Load it
 * fetches the schema tree, or closes with a message when none comes back. It then narrows the tree
 * to the parent control's expression and the allowed data types, adds context-specific nodes, and
 * copies the result into the TreeView. Search recolours matching nodes and expands their
 * ancestors. Insert turns the selected node into expression code, resolved against a separately
 * kept full tree, and writes the results back to the view before closing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Expression;
using TalriLor.Author2.WordAddIn.Properties;
using Color = System.Drawing.Color;

namespace TalriLor.Author2.WordAddIn.UI
{
    // ReSharper disable once InconsistentNaming
    /// <summary>
    /// Drives the picker. It fills the view's tree from the schema and, on close, leaves
    /// Expression, ElementName and Datatype on the view for the caller. The presenter is kept
    /// alive only by the handlers it attaches to the view.
    /// </summary>
    public class ExpressionPickerPresenter
    {
        private readonly IExpressionPickerView expressionPickerView;
        private readonly TreeView treeView;
        /// <summary>
        /// The whole schema tree plus context-specific nodes, before any filtering. It is built in
        /// LoadTree and read by Insert for code generation, and stays null until Load has run.
        /// </summary>
        private List<ExpTreeNode> contextExtendedTree;
        private readonly ViewType viewType;
        private readonly ControlContext context;
        private readonly string[] dataTypes;
        /// <summary>
        /// Passed unchanged to the code generator on Insert; the form's constructors never set it,
        /// so they get false.
        /// </summary>
        private readonly bool isRelative;

        public ExpressionPickerPresenter(IExpressionPickerView expressionPickerView, ViewType viewType, ControlContext context, string[] dataTypes, bool isRelative = false)
        {
            Check.IsNotNull(expressionPickerView, "expressionPickerView");
            this.expressionPickerView = expressionPickerView;

            this.expressionPickerView.Load += expressionPickerView_Load;
            this.expressionPickerView.CancelClick += expressionPickerView_CancelClick;
            this.expressionPickerView.InsertClick += expressionPickerView_InsertClick;
            this.expressionPickerView.SearchClick += expressionPickerView_SearchClick;

            treeView = expressionPickerView.Tree;

            this.viewType = viewType;
            this.context = context;
            this.dataTypes = dataTypes;
            this.isRelative = isRelative;
        }

        /// <summary>
        /// A null tree closes the view first and then shows the login message, so the empty picker
        /// is never left open behind it.
        /// </summary>
        private void expressionPickerView_Load(object sender, EventArgs e)
        {
            //load tree
            var tree = ServiceLocator.SchemaProvider.GetSchemaTree(ServiceLocator.AddInState.CurrentDocumentDataSourceType, viewType, true);
            if (tree == null)
            {
                expressionPickerView.Close();
                MessageBox.Show(Resources.ExpressionPickerPresenter_MustBeLoggedIn, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            LoadTree(tree);
        }

        private void expressionPickerView_SearchClick(object sender, SearchEventArgs e)
        {
            // Only the first root's descendants are searched, and the root's own text is never
            // compared. CollapseAll first resets expansion, so only branches containing matches
            // end up open.
            var node = treeView.Nodes[0];
            treeView.CollapseAll();

            if(SearchTree(e.Criteria, node))
            {
                // On a hit the first root, not the matched node, is selected, and focus moves to
                // the tree.
                treeView.SelectedNode = node;
                treeView.Select();
            } 
        }

        /// <summary>
        /// Returns whether any descendant of currentNode matches, recolouring every descendant red
        /// or black on the way. It compares by case-insensitive invariant substring. For the
        /// criterion "name", a grandchild "FirstName" turns red and its parent expands. The root
        /// also expands because the recursive call for that child returned true.
        /// </summary>
        private bool SearchTree(string criteria, TreeNode currentNode)
        {
            var found = false;

            foreach (TreeNode node in currentNode.Nodes)
            {
                if (System.Globalization.CultureInfo.InvariantCulture.CompareInfo.IndexOf(node.Text, criteria, System.Globalization.CompareOptions.IgnoreCase) >= 0)
                {
                    node.ForeColor = Color.Red;
                    currentNode.Expand();
                    found = true;
                }
                else
                {
                    node.ForeColor = Color.Black;
                }
                
                if (SearchTree(criteria, node))
                {
                    currentNode.Expand();
                    found = true;
                }
            }

            return found;
        }

        /// <summary>
        /// With no selection, Expression and ElementName are cleared but Datatype keeps its
        /// previous value. The view is closed in both branches.
        /// </summary>
        private void expressionPickerView_InsertClick(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                expressionPickerView.Expression = String.Empty;
                expressionPickerView.ElementName = String.Empty;
            }
            else
            {
                var tag = treeView.SelectedNode.Tag as ElementTag;

                // Function nodes carry their expression text directly. Other nodes have their code
                // generated from the unfiltered contextExtendedTree by Id.
                var code =  tag.IsFunc ? tag.Expression : new ExpressionCodeGenerator().GenerateExpression(contextExtendedTree ,tag.Id, isRelative);
                
                expressionPickerView.Expression = code;
                // ElementName is the last text component of the code, falling back to the node's
                // Display text when that component is null or empty.
                expressionPickerView.ElementName = string.IsNullOrEmpty(StaticFunctions.LastTextComponentOf(code)) ? tag.Display :
                    StaticFunctions.LastTextComponentOf(code);

                expressionPickerView.Datatype = tag.Datatype;
            }

            expressionPickerView.Close();
        }

        /// <summary>
        /// Unlike an empty Insert, Cancel clears all three results, Datatype included.
        /// </summary>
        private void expressionPickerView_CancelClick(object sender, EventArgs e)
        {
            expressionPickerView.Expression = String.Empty;
            expressionPickerView.ElementName = String.Empty;
            expressionPickerView.Datatype = String.Empty;
            expressionPickerView.Close();
        }

        private void LoadTree(List<ExpTreeNode> tree)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                // Built from the unfiltered tree so that Insert generates code against the whole
                // schema rather than the narrowed display.
                contextExtendedTree = new AddContextSpecificNodes(context).Apply(tree);

                Check.IsNotNull(ServiceLocator.AddInState.GetActiveDocument(), "Active document should not be null");

                var filteredByParent = GetTreeFilteredByParent(tree);

                // The order is fixed: filter by parent, then by data type, then add context nodes.
                // The data-type filter therefore never sees the context nodes.
                var filteredByDataType = dataTypes != null ? new DataTypeFilteredView(dataTypes).Apply(filteredByParent) : filteredByParent;

                var withContextNodes = new AddContextSpecificNodes(context).Apply(filteredByDataType);

                foreach (var item in withContextNodes)
                {
                    // Roots are added even when ProcessNode keeps none of their children, and they
                    // get no collection or leaf icon, only the image override.
                    var root = treeView.Nodes.Add(item.Display);
                    root.Tag = new ElementTag(item.Id, item.Datatype) {IsFunc = item.IsFunc, Expression = item.Text, Display = item.Display};
                    ProcessNode(root, item);
                    SetNodeImage(item, root);

                }

                if (treeView.Nodes.Count > 0)
                {
                    treeView.Nodes[0].Expand();
                }
            });
        }

        private static void SetNodeImage(ExpTreeNode item, TreeNode node)
        {
            // The datatype is lower-cased and trimmed before comparison, so IMAGE_DATATYPES
            // entries must be lower-case without surrounding spaces to match. It runs after the
            // collection and leaf icons are set, so it overrides them.
            if (item.Datatype != null && Constants.IMAGE_DATATYPES.Any(type => item.Datatype.ToLowerInvariant().Trim() == type))
            {
                node.ImageKey = "image";
                node.SelectedImageKey = "image";
            }
        }

        /// <summary>
        /// Recursively add child elements to the tree.
        /// </summary>
        /// <param name="node">Parent node to add children to.</param>
        /// <param name="item">Current element to process.</param>
        private bool ProcessNode(TreeNode node, ExpTreeNode item)
        {
            // Children are built and recursed into before being attached, so the tree is assembled
            // bottom-up. A child is kept if any descendant was kept, or in Leaf view always, or in
            // Collection view when its parent item is a collection. The return value says whether
            // anything was kept. With any other view type nothing below the roots is ever added,
            // because the keep rule can only start from those two views.
            var added = false;

            foreach (var childItem in item.Children)
            {
                var childNode = new TreeNode(childItem.Display);
                
                if (childItem.IsCollection)
                {
                    childNode.ImageKey = "collection";
                    childNode.SelectedImageKey = "collection";
                }
                else if (childItem.IsLeaf)
                {
                    childNode.ImageKey = "leaf";
                    childNode.SelectedImageKey = "leaf";
                }

                SetNodeImage(childItem, childNode);
                childNode.Tag = new ElementTag(childItem.Id, childItem.Datatype){ IsFunc = childItem.IsFunc, Expression = childItem.Text, Display = childItem.Display};

                var hasKeptChildren = ProcessNode(childNode, childItem);

                if ((hasKeptChildren) || (viewType == ViewType.Collection && item.IsCollection) || (viewType == ViewType.Leaf))
                {
                    node.Nodes.Add(childNode);
                    added = true;
                }
            }

            return added;
        }

        /// <summary>
        /// With no parent expression, or one the generator cannot find, the full tree is returned.
        /// Otherwise the ancestor becomes the single root of the display.
        /// </summary>
        private List<ExpTreeNode> GetTreeFilteredByParent(List<ExpTreeNode> tree)
        {
            if (string.IsNullOrEmpty(context.ParentExpression))
            {
                return tree;
            }

            var ancestor = new ExpressionCodeGenerator().Find(tree, context.ParentExpression);

            if (ancestor == null)
            {
                return tree;
            }

            return new List<ExpTreeNode>{ancestor};

        }
    }
}
