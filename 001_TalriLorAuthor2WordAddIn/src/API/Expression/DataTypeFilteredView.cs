using System;
using System.Collections.Generic;
using System.Linq;

namespace TalriLor.Author2.WordAddIn.API.Expression
{
	/// <summary>
	/// Keeps leaves whose datatype is in the allowed list and rebuilds only the branches that still
	/// contain at least one leaf.
	/// </summary>
	public class DataTypeFilteredView : INodeView
	{
		private readonly string[] dataTypes;
		private const int MaxRecursionCount = 100;

		public DataTypeFilteredView(string[] dataTypes)
		{
			this.dataTypes = dataTypes;
		}

		public List<ExpTreeNode> Apply(List<ExpTreeNode> to)
		{
			return GetValidNodes(to).ToList();
		}

		private IEnumerable<ExpTreeNode> GetValidNodes(IEnumerable<ExpTreeNode> nodes, int recursionCount = 0)
		{
			// Depth is capped at 100 levels; deeper trees fail the check.
			Check.IsTrue(recursionCount < MaxRecursionCount, "Exceeded maximum levels of recursion");

			// Loop through all the nodes in the tree
			foreach (var node in nodes)
			{
				// Check if the node has children,
				// if so we need to loop into those
				// in the recursion to see if we need
				// to return any to the caller 
				if (node.Children.Any())
				{
					// The branch is copied with a new Id, so Ids of filtered branch nodes differ
					// from the source tree; leaves are returned as they are, with their Ids.
					var branchCopy = new ExpTreeNode
					{
						Text = node.Text,
						Display = node.Display,
						IsFunc = node.IsFunc,
						Datatype = node.Datatype,
						IsCollection = node.IsCollection,
					};

					// Recursive call
					branchCopy.Children.AddRange(GetValidNodes(node.Children, recursionCount + 1));

					// If the recursion means all the children of that node have
					// been filtered out; remove it..
					if (branchCopy.Children.Any())
					{
						yield return branchCopy;
					}
				}


				// Lower case filter datatypes to be as safe as possible during comparison later
				var filter = dataTypes.Select(d => d.ToLowerInvariant());

				// Check if it's a leaf node with a datatype 
				// we want the caller to see 
				if (node.IsLeaf)
				{
					// Leaves with no datatype always pass. The comparison ignores case, e.g.
					// "Decimal" matches "decimal".
					if (string.IsNullOrEmpty(node.Datatype) || filter.Contains(node.Datatype.ToLowerInvariant()))
					{
						yield return node;
					}
				}
			}
		}
	}
}
