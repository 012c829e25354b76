/*
 * Wizard page where the user picks whether the mail is a new letter or a reply, and that choice is
 * written to the shared MailProcessor's IsAnswer flag. On its first showing it asks the web
 * desktop service whether the mail's message id was sent before, and warns if so. Next leads to
 * one of two TypeSelectControl pages, each built once and reused.
 */
using System;
using System.Windows.Forms;

namespace OutlookWebdesktopConnector.Common.Controls
{
    using OutlookWebdesktopConnector.Common.Service;

    public partial class IsNewOrAnswerControl : ControlBase, IWizardPage
    {
        private readonly IWebDesktopService _webDesktopService;
        private readonly MailProcessor _mailProcessor;

        /// <summary>
        /// Set on the first OnShow so the duplicate check runs only once per page instance.
        /// </summary>
        private bool _hasLoaded;

        public bool Type { get; set; }

        private TypeSelectControl _typeSelectControl;
        private TypeSelectControl _answerTypeSelectControl;

        public IsNewOrAnswerControl(IWebDesktopService webDesktopService, MailProcessor mailProcessor)
        {
            _webDesktopService = webDesktopService;
            _mailProcessor = mailProcessor;
            InitializeComponent();
        }

        #region IWizardPage Members

        public Control Control
        {
            get { return this; }
        }

        public bool Validate()
        {
            errorProvider1.Clear();
            return true;
        }

        public IWizardPage GetPrevious()
        {
            return null;
        }

        /// <summary>
        /// Each choice keeps its own cached TypeSelectControl, so switching back and forth returns
        /// the same page with its earlier state.
        /// </summary>
        public IWizardPage GetNext()
        {
            if (rbIsNew.Checked)
            {
                if (_typeSelectControl == null)
                {
                    _typeSelectControl = new TypeSelectControl(_webDesktopService, _mailProcessor, this);
                }

                return _typeSelectControl;
            }
            
            if (_answerTypeSelectControl == null)
            {
                _answerTypeSelectControl = new TypeSelectControl(_webDesktopService, _mailProcessor, this);
            }

            return _answerTypeSelectControl;
        }

        public void OnShow()
        {
            if (rbIsNew.Checked)
            {
                rbIsNew.Focus();
            }
            else
            {
                rbIsAnswer.Focus();
            }

            if (_hasLoaded)
            {
                return;
            }

            // Set before the service call, so a failed check is not repeated on the next show.
            _hasLoaded = true;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MainForm.Update();

                var hasDuplicateEmail = _webDesktopService.CheckMessageIdForDuplicate(_mailProcessor.MailItem.GetMessageId());

                if (hasDuplicateEmail)
                {
                    MessageBox.Show("Kiri on varasemalt juba DHS-i edastatud!", "Hoiatus!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Fires on any change of rbIsNew, including when it is unchecked by picking rbIsAnswer.
        /// The designer checks rbIsNew before wiring this handler, so IsAnswer is not set until the
        /// user first changes the choice.
        /// </summary>
        private void rbIsNew_CheckedChanged(object sender, EventArgs e)
        {
            _mailProcessor.IsAnswer = !rbIsNew.Checked;
        }
    }
}
