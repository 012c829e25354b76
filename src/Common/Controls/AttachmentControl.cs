/*
 * Builds a two-column grid with one check box and one file-field drop-down for each attachment of
 * the mail. On Next it turns the checked rows into the MailProcessor's SelectedAttachments and
 * moves on to FinishedControl. _attachments is read once, and _sendBoxes and _fileFieldBoxes are
 * filled in the same order, so index i in all three lists refers to one attachment. OnShow must
 * have run before GetNext, because only OnShow fills the box lists that GetNext indexes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace OutlookWebdesktopConnector.Common.Controls
{
    using OutlookWebdesktopConnector.Common.Service;

    /// <summary>
    /// Wizard page with one row per attachment: whether to send it and into which file field of the
    /// chosen type. The rows are made anew only when the file fields change, so going back and
    /// forward keeps the choices.
    /// </summary>
    public partial class AttachmentControl : ControlBase, IWizardPage
    {
        private readonly MailProcessor _mailProcessor;
        private readonly IWizardPage _parent;
        private readonly List<Attachment> _attachments;
        private readonly List<CheckBox> _sendBoxes = new List<CheckBox>();
        private readonly List<ComboBox> _fileFieldBoxes = new List<ComboBox>();
        private FileField[] _fileFields;

        public AttachmentControl(IWebDesktopService webDesktopService, MailProcessor mailProcessor, IWizardPage parent)
        {
            _mailProcessor = mailProcessor;
            _parent = parent;
            // The list is taken once, so the row order stays fixed across repeated OnShow calls.
            _attachments = _mailProcessor.GetAttachments().ToList();
            InitializeComponent();
        }

        #region IWizardPage Members

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Any combination is accepted, including no attachment checked.
        /// </summary>
        public bool Validate()
        {
            return true;
        }

        public IWizardPage GetPrevious()
        {
            return _parent;
        }

        public IWizardPage GetNext()
        {
            // Unchecked attachments are left out. A checked row whose drop-down has no selection
            // maps to null, which Process sends as file field id 0.
            var selected = new Dictionary<Attachment, FileField>();
            for (var i = 0; i < _attachments.Count; i++)
            {
                if (_sendBoxes[i].Checked)
                {
                    selected.Add(_attachments[i], (FileField) _fileFieldBoxes[i].SelectedItem);
                }
            }
            // Setting this, even to an empty dictionary, stops Process from falling back to
            // sending every attachment to the default field.
            _mailProcessor.SelectedAttachments = selected;
            return new FinishedControl(_mailProcessor);
        }

        public void OnShow()
        {
            var fileFields = _mailProcessor.GetFileFields();
            // On the first show _fileFields is null, so the grid is built. Later shows rebuild
            // only when the earlier chosen type gives a different field list, and a rebuild resets
            // every check box and choice.
            if (_fileFields != null && _fileFields.SequenceEqual(fileFields))
            {
                return;
            }
            _fileFields = fileFields;

            // Layout is suspended while two controls per attachment are added, so the table
            // arranges them once at ResumeLayout.
            tblAttachments.SuspendLayout();
            tblAttachments.Controls.Clear();
            _sendBoxes.Clear();
            _fileFieldBoxes.Clear();
            tblAttachments.RowCount = _attachments.Count;
            foreach (var attachment in _attachments)
            {
                var sendBox = new CheckBox { Text = attachment.FileName, Checked = true, AutoSize = true };
                var fileFieldBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name", Width = 250 };
                fileFieldBox.Items.AddRange(fileFields);
                // With no field flagged IsDefaultFileField, the drop-down starts with nothing
                // selected.
                fileFieldBox.SelectedItem = fileFields.FirstOrDefault(f => f.IsDefaultFileField);
                _sendBoxes.Add(sendBox);
                _fileFieldBoxes.Add(fileFieldBox);
                // The check box is added before the drop-down, so with two columns each attachment
                // fills one row, left then right.
                tblAttachments.Controls.Add(sendBox);
                tblAttachments.Controls.Add(fileFieldBox);
            }
            tblAttachments.ResumeLayout();
        }

        #endregion
    }
}
