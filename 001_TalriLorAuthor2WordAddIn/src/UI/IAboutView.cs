/*
 * About dialog view that receives a version string and reports the OK click.
 */
using System;

#pragma warning disable 1591

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IAboutView : IBaseView
    {
        string Version { set; }
        event EventHandler OkClicked;
    }
}
