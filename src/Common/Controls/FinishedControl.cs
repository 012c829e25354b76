/*
 * Final wizard page that sends the mail when it loads. The Load handler runs the shared
 * MailProcessor and shows either success or the service's error text in the progress label. On
 * success it also reveals a link holding the returned item URL. It offers no previous or next
 * page, so the wizard ends here.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace OutlookWebdesktopConnector.Common.Controls
{
    public partial class FinishedControl : ControlBase, IWizardPage
    {
        private readonly MailProcessor _mailProcessor;

        public bool IsSent { get; set; }

        public FinishedControl(MailProcessor mailProcessor)
        {
            _mailProcessor = mailProcessor;
            InitializeComponent();
        }

        #region IWizardPage Members

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Reports IsSent, which Load sets before processing, so this is true once Load has run
        /// even if sending failed or threw.
        /// </summary>
        public bool Validate()
        {
            return IsSent;
        }

        public IWizardPage GetPrevious()
        {
            return null;
        }

        public IWizardPage GetNext()
        {
            return null;
        }

        public void OnShow()
        {
        }

        #endregion

        private void FinishedControl_Load(object sender, EventArgs e)
        {
            // Pumps pending messages so the page can paint before the blocking Process call.
            Application.DoEvents();

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                IsSent = true;
                var processingResult = _mailProcessor.Process();

                if (processingResult.Error != null)
                {
                    lblProgress.Text = "Saatmine ebaõnnestus! DHS tagastas vea: " + processingResult.Error;
                    lblProgress.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblProgress.Text = "Dokument edukalt saadetud";
                    lblProgress.ForeColor = System.Drawing.Color.Green;
                    linkLblOpenInDHS.Visible = true;
                    // The URL is kept in Tag so the click handler can read it.
                    linkLblOpenInDHS.Tag = processingResult.ItemUrl;
                    linkLblOpenInDHS.Focus();
                    MainForm.SetCloseButton();
                }
            }
            catch (Exception)
            {
                lblProgress.Text = "Viga! Saatmine ebeõnnestus.";
                lblProgress.ForeColor = System.Drawing.Color.Red;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void linklblOpenInDHS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the stored item URL to Process.Start; the link is only visible after a
            // successful send has set Tag.
            Process.Start(linkLblOpenInDHS.Tag.ToString());
        }
    }
}
