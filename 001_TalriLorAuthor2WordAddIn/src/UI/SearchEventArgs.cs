/*
 * Carries the criteria text of a search event.
 */
using System;

namespace TalriLor.Author2.WordAddIn.UI
{
  public class SearchEventArgs : EventArgs
  {
    public string Criteria
    {
      get;
      set;
    }
  }
}
