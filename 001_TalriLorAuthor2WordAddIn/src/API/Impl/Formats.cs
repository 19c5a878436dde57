/*
 * Builds the list of format choices for a data type; the list always starts with an empty key
 * shown as <None>.
 */
using System;
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.API.Impl
{
  public class Formats
  {
    public IList<KeyValuePair<string, string>> GetFormats(Dictionary<string, Dictionary<string, string>> formatsDictionary, string dataType)
    {
      var list = new List<KeyValuePair<string, string>>
      {
        new KeyValuePair<string, string>("", "<None>"),
      };
      if (formatsDictionary != null)
      {
        // For example, "xs:date" looks up "date" and adds only its formats. An unknown xs: type
        // leaves just <None>, and a type without the prefix adds the formats of every group.
        if (!string.IsNullOrEmpty(dataType) && dataType.StartsWith("xs:"))
        {
          var key = dataType.Substring("xs:".Length);
          if (formatsDictionary.ContainsKey(key))
          {
            list.AddRange(formatsDictionary[key]);
            return list;
          }
        }
        else
        {
          foreach (var innerDictionary in formatsDictionary.Values)
          {
            list.AddRange(innerDictionary);
          }
        }
      }      
      return list;
    }
  }
}
