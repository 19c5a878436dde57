using System;

namespace TalriLor.Author2.WordAddIn.API.Expression
{
	/// <summary>
	/// Indirect reference class used to hold specific values so they can be converted back into an ExpressionsTree should we need
	/// </summary>
	public class ElementTag
	{
		public ElementTag(Guid id, string datatype)
		{
			Id = id;
			Datatype = datatype;
		}
		/// <summary>
		/// The Guid id reference of the the node tracked
		/// </summary>
		public Guid Id { get; set;}
		/// <summary>
		/// The datatype of the node tracked, should be the same as in ExpTreeNode class
		/// </summary>
		public string Datatype { get; set; }
		/// <summary>
		/// The expression used to set a text attribute.
		/// </summary>
		public string Expression { get; set; }
		/// <summary>
		/// The display value used to keep readable isolation from the actual expression
		/// </summary>
		public string Display { get; set; }
		/// <summary>
		/// Boolean flag to denote if the tag is a text field or a function.
		/// </summary>
		public bool IsFunc { get; set; }
	}
}
