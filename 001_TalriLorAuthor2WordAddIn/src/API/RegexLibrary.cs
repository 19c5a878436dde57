/*
 * Builds the regexes used to find the last path segment of an expression.
 */
using System.Text.RegularExpressions;

namespace TalriLor.Author2.WordAddIn.API
{
	public static class RegexLibrary
	{
		public static Regex LastPropertyInExpression
		{
			get
			{
				// The predicate pattern is inserted through its ToString. For
				// "/order/line-items[1]", group 1 is "line-items", and any trailing bracketed
				// predicates are skipped.
				return new Regex(string.Format(@"/([\w-]+)({0})*$", ExpressionPredicate));
			}
		}

		public static Regex ExpressionPredicate
		{
			get
			{
				// Matches one bracketed predicate with no nested brackets, such as "[1]".
				return new Regex(@"\[[^\[\]]+\]");
			}
		}
	}
}
