using System;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Shows the add-in's version in the about dialog; OK closes it.
    /// </summary>
    public class AboutPresenter
    {
        private readonly IAboutView view;

        public AboutPresenter(IAboutView aboutView)
        {
            Check.IsNotNull(aboutView, "aboutView was null");
            view = aboutView;

            view.Version = StaticFunctions.GetVersionString();
            view.OkClicked += aboutView_OkClicked;
        }

        private void aboutView_OkClicked(object sender, EventArgs e)
        {
            view.Close();
        }
    }
}
