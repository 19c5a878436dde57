/*
 * One node of an expression tree: a fixed Guid identity, text, optional display text, a data type,
 * function and collection flags, and an owned list of children.
 */
using System;
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.API.Expression
{
    public class ExpTreeNode
    {
        private readonly Guid id;
        private readonly List<ExpTreeNode> children;
        private string display;

        /// <summary>
        /// A node made without an id gets a new Guid; pass an id to recreate a known node.
        /// </summary>
        public ExpTreeNode() : this(Guid.NewGuid())
        {
        }

        public ExpTreeNode(Guid id)
        {
            this.id = id;
            children = new List<ExpTreeNode>();
        }

        public Guid Id
        {
            get { return id; }
        }

        public string Text { get; set; }

        public string Display
        {
            get
            {
                // When display is null or empty, Display falls back to Text, so setting it to ""
                // shows Text again.
                if (!String.IsNullOrEmpty(display))
                {
                    return display;
                }

                return Text;
            }
            set
            {
                display = value;
            }
        }

        public string Datatype { get; set; }
        public bool IsFunc { get; set; }
        public List<ExpTreeNode> Children
        {
            get { return children; }
        }

        /// <summary>
        /// A node is a leaf exactly when its child list is empty.
        /// </summary>
        public bool IsLeaf
        {
            get { return Children.Count == 0; }
        }

        public bool IsCollection { get; set; }

        public override string ToString()
        {
            return string.Format("<ExpTreeNode Text='{0}' IsLeaf='{1}' IsCollection='{2}'>", Text, IsLeaf, IsCollection);
        }
    }
}
