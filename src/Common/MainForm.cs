/*
 * Shows a chain of IWizardPage objects in one panel, each page giving its own Control and naming
 * its previous and next page. Shown opens the first page. Next validates the current page, then
 * shows GetNext or, if that is null, closes with DialogResult.OK. Back shows GetPrevious, and
 * Cancel closes with DialogResult.Cancel. Errors thrown by page code in these steps appear in an
 * error box instead of leaving the event handler.
 */
using System;
using System.Windows.Forms;
using OutlookWebdesktopConnector.Utils;

namespace OutlookWebdesktopConnector.Common
{
    /// <summary>
    /// The wizard window: shows one page at a time, with Back, Next and Cancel below it.
    /// </summary>
    public partial class MainForm : Form
    {
        private readonly IWizardPage _firstPage;
        /// <summary>
        /// Set only by ShowPage, so it stays null until the Shown event has opened the first page.
        /// </summary>
        private IWizardPage _currentPage;

        public MainForm(IWizardPage firstPage)
        {
            _firstPage = firstPage;
            InitializeComponent();
        }

        /// <summary>
        /// Leaves one button, "Sulge", that closes the window.
        /// </summary>
        public void SetCloseButton()
        {
            // Clicking the one remaining button still goes through btnNext_Click, so the current
            // page's Validate and GetNext decide whether the window closes.
            btnBack.Visible = false;
            btnCancel.Visible = false;
            btnNext.Text = "Sulge";
            AcceptButton = btnNext;
        }

        private void ShowPage(IWizardPage page)
        {
            // Clear removes the old page's control from the panel without disposing it, so the
            // same page can be shown again after Back.
            pnlPage.Controls.Clear();
            _currentPage = page;
            btnBack.Enabled = page.GetPrevious() != null;
            page.Control.Dock = DockStyle.Fill;
            pnlPage.Controls.Add(page.Control);
            page.OnShow();
        }

        private void RunPageAction(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        public static void ShowException(Exception ex)
        {
            MessageBox.Show(ExceptionUtil.GetExceptionDetails(ex), "Viga!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            RunPageAction(() => ShowPage(_firstPage));
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            RunPageAction(() =>
            {
                if (!_currentPage.Validate())
                {
                    return;
                }
                var next = _currentPage.GetNext();
                if (next == null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                ShowPage(next);
            });
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            RunPageAction(() => ShowPage(_currentPage.GetPrevious()));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
