/*
 * Common dialog contract: a busy flag, a window title, Close, a modal ShowDialog returning a
 * DialogResult, and Shown and Load events.
 */
using System;
using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IBaseView
    {
        bool IsBusy { get; set; }
        string WindowTitle { get; set; }
        void Close();
        DialogResult ShowDialog();
        event EventHandler Shown;
        event EventHandler Load;
    }

}
