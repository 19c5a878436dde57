namespace TalriLor.Author2.WordAddIn.API.Validation
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using System.Xml.XPath;
  using Microsoft.Office.Interop.Word;

  public class XPathExpressionValidator : IDocumentValidator
  {
    /// <summary>
    /// Validates the XPath expressions held in the document metadata.
    /// </summary>
    public void Validate(Document doc, IDictionary<string, string> metaData, List<ValidationError> errorList)
    {
      // since mvp changed to xpr, it will be like "Expression:expr"
      var expressions = metaData.Keys.Where(s => s.EndsWith(":expr"));
      foreach (var key in expressions)
      {
        // Strips the trailing ":expr" (five characters) so the error names the field, e.g.
        // "Expression:expr" becomes "Expression".
        var field = key.Substring(0, key.Length - "expr".Length - 1);
        var exp = metaData[key];
        try
        {
          // Filters are removed before compiling, so an error inside square brackets is not
          // reported, only a bracket mismatch.
          exp = RemoveXsltFilters(exp);
          exp = exp.TrimEnd('/');
          if (!string.IsNullOrEmpty(exp))
          {
            // Compiled only to surface syntax errors; the result is discarded. An empty
            // expression, or one that was only filters or slashes, is accepted.
            XPathExpression.Compile(exp);
          }
        }
        catch (ArgumentException)
        {
          errorList.Add(ValidationError.Create(field, "Unrecognised XPath expression"));
        }
        catch (XPathException xpathException)
        {
          errorList.Add(ValidationError.Create(field, string.Format("Invalid XPath expression: {0}", xpathException.Message)));
        }
      }
    }

    /// <summary>
    /// Removes all XSLT filter expression from the XPath statement.
    /// </summary>
    /// <param name="input">XPath expression.</param>
    /// <returns>XPath expression without no filter expressions.</returns>
    public static string RemoveXsltFilters(string input)
    {
      var sb = new StringBuilder(input.Length);
      var depth = 0;

      // strip out filter expressions (anything from [ to ]) as this is expanded to a node set which will be iterated.
      foreach (var c in input)
      {
        // Depth is raised before the append check, so an opening bracket is never copied; nested
        // filters stay dropped until the outermost closing bracket.
        if (c == '[')
        {
          ++depth;
        }

        if (depth == 0)
        {
          sb.Append(c);
        }

        // Depth is lowered after the append check, so a closing bracket is never copied either,
        // e.g. "a[b]/c" becomes "a/c".
        if (c == ']')
        {
          --depth;
        }
      }

      // A surplus "]" makes depth negative and drops the rest of the text, so it also ends up
      // here.
      if (depth != 0)
      {
        throw new XPathException("Filter expression bracket mismatch");
      }

      return sb.ToString();
    }
  }
}
