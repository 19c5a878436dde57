/*
 * Builds a support report from the given providers once, when the form is created, and shows it
 * with a heading chosen by whether the form opened for a crash. Send passes the report box's text
 * to a DefaultClient and writes either its reply or the exception's message into the result box.
 */
namespace Talrilor.SupportDataCollector.UI
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Client;
    using Provider;

    /// <summary>
    /// Shows the collected report read-only and sends it to the support service on request.
    /// </summary>
    public partial class CollectorForm : Form
    {
        private readonly IClient client = new DefaultClient();

        public CollectorForm(List<IInfoProvider> providers, bool isCrash)
        {
            InitializeComponent();
            HeadingLabel.Text = isCrash
                ? "The application has stopped because of an error. The report below can be sent to support."
                : "The report below describes this machine. It can be sent to support.";
            // The report is collected only here, so a later Send posts the text the box holds at
            // click time, not a fresh collection.
            ReportTextBox.Text = new DefaultCollector(providers).Collect();
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            try
            {
                ResultTextBox.Text = client.Send(ReportTextBox.Text);
            }
            catch (Exception ex)
            {
                ResultTextBox.Text = string.Format("The report could not be sent: {0}", ex.Message);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
