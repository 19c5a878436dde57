using System.Collections.Generic;
using System.Linq;

namespace TalriLor.Author2.WordAddIn.API.Expression
{
	/// <summary>
	/// Filter that will only show specific types
	/// </summary>
	public class RootTypeView : INodeView
	{
		private string type;

		public RootTypeView(string type)
		{
			this.type = type;
		}

		public List<ExpTreeNode> Apply(List<ExpTreeNode> to)
		{
			return to.Where(s => s.Text.StartsWith(type)).ToList();
		}
	}
}
