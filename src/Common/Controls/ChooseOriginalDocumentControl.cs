/*
 * Lets the user search DHS for the original document of a reply and pick one from the results. The
 * search uses the typed text and the RegisterId already set in the MailProcessor. Search runs from
 * the button or the Enter key and replaces the list with the results. Validate blocks Next until
 * an item is selected, and GetNext stores that item's id as OriginalDocumentId before choosing the
 * next page.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace OutlookWebdesktopConnector.Common.Controls
{
    using OutlookWebdesktopConnector.Common.Service;

    /// <summary>
    /// Wizard page of a reply: finds the original document among the documents of the chosen
    /// original-document type.
    /// </summary>
    public partial class ChooseOriginalDocumentControl : ControlBase, IWizardPage
    {
        private readonly IWebDesktopService _webDesktopService;
        private readonly MailProcessor _mailProcessor;
        private readonly IWizardPage _parent;
        /// <summary>
        /// Created in GetNext on first need and then reused.
        /// </summary>
        private AttachmentControl _attachmentControl;

        public ChooseOriginalDocumentControl(IWebDesktopService webDesktopService, MailProcessor mailProcessor, IWizardPage parent)
        {
            _webDesktopService = webDesktopService;
            _mailProcessor = mailProcessor;
            _parent = parent;
            InitializeComponent();
        }

        #region IWizardPage Members

        public Control Control
        {
            get { return this; }
        }

        public bool Validate()
        {
            // Clearing first removes a message left by an earlier failed attempt once a document
            // has been chosen.
            errorProvider.Clear();
            if (lbxDocuments.SelectedItem == null)
            {
                errorProvider.SetError(lbxDocuments, "Algdokument on valimata!");
                return false;
            }
            return true;
        }

        public IWizardPage GetPrevious()
        {
            return _parent;
        }

        public IWizardPage GetNext()
        {
            // The cast holds because Search is the only code that fills the list, and it adds only
            // answer_master_item objects.
            _mailProcessor.OriginalDocumentId = ((answer_master_item) lbxDocuments.SelectedItem).answer_master_item_id;

            // The same rule as on the type page: the attachment page only for more than one
            // attachment, one instance kept so that its choices survive Back.
            if (_mailProcessor.GetAttachments().Count() > 1)
            {
                _attachmentControl = _attachmentControl ?? new AttachmentControl(_webDesktopService, _mailProcessor, this);
                return _attachmentControl;
            }

            // With one attachment or none, SelectedAttachments is not set here, so Process sends
            // any attachment to the default file field.
            return new FinishedControl(_mailProcessor);
        }

        public void OnShow()
        {
            txtSearch.Focus();
        }

        #endregion

        private void Search()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The call blocks the UI thread, and the wait cursor is shown meanwhile.
                var response = _webDesktopService.SearchAnswerMasterDocument(txtSearch.Text, _mailProcessor.RegisterId);
                lbxDocuments.Items.Clear();
                // A null result array is replaced by an empty one, so a search with no hits just
                // leaves the list empty.
                lbxDocuments.Items.AddRange(response.answer_master_items ?? new answer_master_item[0]);
            }
            catch (Exception ex)
            {
                // If the service call throws, the list keeps its previous results and the error is
                // shown through the wizard window.
                HandleException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search();
                // Suppressing the key press stops Enter from being processed further by the text
                // box or the form.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
    }
}
