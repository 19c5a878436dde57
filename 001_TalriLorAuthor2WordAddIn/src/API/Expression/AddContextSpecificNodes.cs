/*
 * Appends a "Grouping" node with two function entries to the expression tree list, but only when
 * the control's parent is a group-repeater.
 */
using System;
using System.Collections.Generic;
using TalriLor.Author2.WordAddIn.UI;

namespace TalriLor.Author2.WordAddIn.API.Expression;

public class AddContextSpecificNodes : INodeView
{
	private readonly ControlContext context;

	public AddContextSpecificNodes(ControlContext context)
	{
		this.context = context;
	}

	public List<ExpTreeNode> Apply(List<ExpTreeNode> to)
	{
		// The comparison is exact and case-sensitive, so any other parent type leaves the list
		// unchanged.
		if (context.ParentControlType == "group-repeater")
		{
			ExpTreeNode expTreeNode = new ExpTreeNode
			{
				Display = "Grouping"
			};
			expTreeNode.Children.Add(new ExpTreeNode(Guid.Parse("4229eae6-3028-43d1-9cc5-31e73758d93c"))
			{
				IsCollection = false,
				Text = "current-grouping-key()",
				Display = "Group Key",
				IsFunc = true
			});
			// Unlike the key entry, this one is flagged as a collection.
			expTreeNode.Children.Add(new ExpTreeNode(Guid.Parse("a5ef2b29-0cf7-40be-95b7-f854ce276a76"))
			{
				IsCollection = true,
				Text = "current-group()",
				Display = "Group List",
				IsFunc = true
			});
			// Adds to the caller's list in place, after its existing nodes, and returns that same
			// list.
			to.Add(expTreeNode);
		}
		return to;
	}
}
