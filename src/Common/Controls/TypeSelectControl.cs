/*
 * Wizard page where the user picks a data type, then a counter and, for registrations, a location
 * from lists that belong to that type. The constructor loads the data types from the service once;
 * choosing a type refills the counter and location lists, and each search box narrows its list
 * through FilterItems while its arrow and page keys move that list's selection. Lists holding a
 * single item are selected automatically, so the page can often be passed without clicks. GetNext
 * needs all required selections, which Validate checks; it writes their Ids into the shared
 * MailProcessor and picks the next page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CoderJournal.Controls;
using OutlookWebdesktopConnector.Common.Properties;

namespace OutlookWebdesktopConnector.Common.Controls
{
    using OutlookWebdesktopConnector.Common.Service;

    public class TypeSelectControl : ControlBase, IWizardPage
    {
        private readonly IWebDesktopService _webDesktopService;
        private readonly MailProcessor _mailProcessor;
        private readonly IWizardPage _parent;
        /// <summary>
        /// Full, unfiltered list of data types loaded in the constructor; the data-type filter
        /// always starts again from it, so deleting search text widens the list again.
        /// </summary>
        private readonly List<AnswerOrRegType> _dataTypeItems = new List<AnswerOrRegType>();
        /// <summary>
        /// Kept after its first creation so that going back and forward reuses the same attachment
        /// page and its state, unlike the original-document page, which is created anew on each
        /// GetNext.
        /// </summary>
        private AttachmentControl _attachmentControl;
        private ChooseOriginalDocumentControl _chooseOriginalDocumentControl;

        private IContainer components;
        private ListBox lbxLocation;
        private ListBox lbxCounter;
        private ListBox lbxDataType;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox grpLocation;
        private SearchTextBox sbxLocation;
        private SearchTextBox sbxDataType;
        private SearchTextBox sbxCounter;
        private ErrorProvider errorProvider;

        public TypeSelectControl(IWebDesktopService webDesktopService, MailProcessor mailProcessor, IWizardPage parent)
        {
            _webDesktopService = webDesktopService;
            _mailProcessor = mailProcessor;
            _parent = parent;

            InitializeComponent();
            sbxDataType.UpdateAppearance();
            sbxCounter.UpdateAppearance();
            sbxLocation.UpdateAppearance();

            try
            {
                // The finally block puts the default cursor back even when the service call
                // throws.
                Cursor.Current = Cursors.WaitCursor;
                if (!_mailProcessor.IsAnswer)
                {
                    _dataTypeItems.AddRange(_webDesktopService.GetEmailDocumentRegTypes());
                }
                else
                {
                    _dataTypeItems.AddRange(_webDesktopService.GetEmailDocumentAnswerTypes());
                    // Answers have no location; Validate treats the location as chosen when
                    // IsAnswer is set.
                    grpLocation.Visible = false;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // Overrides the designer's DisplayMember of Id, so the lists show each item's Name
            // while keeping Id as the value.
            SetDisplayAndValueMembers(lbxDataType);
            SetDisplayAndValueMembers(lbxCounter);
            SetDisplayAndValueMembers(lbxLocation);

            lbxCounter.Items.Clear();
            lbxLocation.Items.Clear();
            lbxDataType.Items.AddRange(_dataTypeItems.ToArray());
        }

        /// <summary>
        /// With exactly one data type, selecting it here raises lbxDataType_SelectedIndexChanged,
        /// which fills the counter and location lists before SelectSingleCounterItem runs; focus
        /// moves ahead to the next box the user must fill.
        /// </summary>
        public void OnShow()
        {
            sbxDataType.Focus();
            if (lbxDataType.Items.Count == 1)
            {
                sbxCounter.Focus();
                lbxDataType.SelectedIndex = 0;
                SelectSingleCounterItem();
            }
        }

        /// <summary>
        /// Auto-selects the counter and the location when each list holds exactly one item; focus
        /// moves to the location search only when the counter was picked this way.
        /// </summary>
        private void SelectSingleCounterItem()
        {
            if (lbxCounter.Items.Count == 1)
            {
                sbxLocation.Focus();
                lbxCounter.SelectedIndex = 0;
            }
            if (lbxLocation.Items.Count == 1)
            {
                lbxLocation.SelectedIndex = 0;
            }
        }

        private void SetDisplayAndValueMembers(ListBox listBox)
        {
            listBox.DisplayMember = "Name";
            listBox.ValueMember = "Id";
        }

        /// <summary>
        /// Counter and location lists are emptied first, so a cleared or missing type selection
        /// leaves both empty rather than showing a stale type's entries.
        /// </summary>
        private void lbxDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbxCounter.Items.Clear();
            lbxLocation.Items.Clear();

            var selectedRegType = lbxDataType.SelectedItem as AnswerOrRegType;
            if (selectedRegType == null)
            {
                return;
            }
            if (selectedRegType.Counters != null)
            {
                lbxCounter.Items.AddRange(selectedRegType.Counters.ToArray());
            }
            if (selectedRegType.Locations != null)
            {
                lbxLocation.Items.AddRange(selectedRegType.Locations.ToArray());
            }

            SelectSingleCounterItem();
        }

        private void lbxRegister_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lbxLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passing this list's own change handler means that when the filter leaves zero or several
        /// types, the counter and location lists are reset to match the now empty selection.
        /// </summary>
        private void sbxDataType_TextChanged(object sender, EventArgs e)
        {
            FilterItems(sbxDataType, lbxDataType, lbxDataType_SelectedIndexChanged, _dataTypeItems.ToArray());
        }

        private void sbxCounter_TextChanged(object sender, EventArgs e)
        {
            // Counters are filtered from the selected type's full list, not from what is shown, so
            // nothing happens while no type is selected.
            var regType = lbxDataType.SelectedItem as AnswerOrRegType;
            if (regType != null)
            {
                FilterItems(sbxCounter, lbxCounter, lbxRegister_SelectedIndexChanged, regType.Counters);
            }
        }

        private void sbxLocation_TextChanged(object sender, EventArgs e)
        {
            var regType = lbxDataType.SelectedItem as AnswerOrRegType;
            if (regType != null)
            {
                FilterItems(sbxLocation, lbxLocation, lbxLocation_SelectedIndexChanged, regType.Locations);
            }
        }

        /// <summary>
        /// Matching is a case-insensitive substring test, and empty search text keeps every item.
        /// Example: items "Inbound" and "Outbound" with text "IN" leave only "Inbound", which is
        /// selected. A null source list leaves the list box untouched.
        /// </summary>
        private void FilterItems(SearchTextBox searchTextBox, ListBox listBox, EventHandler selectedIndexChanged, IEnumerable<Classificator> initialItems)
        {
            if (initialItems == null)
            {
                return;
            }

            var items = initialItems
                .Where(i => i.Name.ToLower().Contains(searchTextBox.Text.ToLower()))
                .ToArray();
                                    
            listBox.Items.Clear();
            listBox.Items.AddRange(items);

            // One match is selected, which raises the list's SelectedIndexChanged itself;
            // otherwise the clear removed any selection, so the handler is called directly to
            // react to it.
            if (items.Length == 1)
            {
                listBox.SelectedIndex = 0;
            }
            else
            {
                selectedIndexChanged(searchTextBox, null);
            }
        }

        private void sbxDataType_KeyDown(object sender, KeyEventArgs e)
        {
            HandleKeyDown(e, lbxDataType);
        }

        private void sbxCounter_KeyDown(object sender, KeyEventArgs e)
        {
            HandleKeyDown(e, lbxCounter);
        }

        private void sbxLocation_KeyDown(object sender, KeyEventArgs e)
        {
            HandleKeyDown(e, lbxLocation);
        }

        /// <summary>
        /// Only Up, Down, PageUp and PageDown are handled; any other key returns early and reaches
        /// the search box as normal typing.
        /// </summary>
        private void HandleKeyDown(KeyEventArgs e, ListBox listBox)
        {
            if (
                !new[] { Keys.Down, Keys.Up, Keys.PageDown, Keys.PageUp }
                     .Contains(e.KeyCode))
            {
                return;
            }

            // Rows that fit in the list: for example, a client height of 208 and ItemHeight 13
            // give 16, or 15 once something is selected. PageDown from index 2 in a 40-item list
            // then lands on 17. With no selection (-1), Down goes to 0 and PageDown to 15, while
            // Up does nothing.
            var pageSize = listBox.ClientSize.Height / listBox.ItemHeight;
            if (listBox.SelectedIndex >= 0)
            {
                pageSize -= 1;
            }

            if (e.KeyCode == Keys.Down
                && listBox.SelectedIndex < listBox.Items.Count - 1)
                listBox.SelectedIndex += 1;

            if (e.KeyCode == Keys.Up
                && listBox.SelectedIndex > 0)
                listBox.SelectedIndex -= 1;

            if (e.KeyCode == Keys.PageDown
                && listBox.SelectedIndex < listBox.Items.Count - 1)
                listBox.SelectedIndex =
                    Math.Min(listBox.Items.Count - 1, listBox.SelectedIndex + pageSize);

            if (e.KeyCode == Keys.PageUp
                && listBox.SelectedIndex > 0)
                listBox.SelectedIndex =
                    Math.Max(0, listBox.SelectedIndex - pageSize);

            // Marked handled so the search box does not also act on the key.
            e.Handled = true;
        }

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// All three lists are checked before returning, so every missing choice gets its error
        /// mark at once, and marks from an earlier call are cleared first.
        /// </summary>
        public bool Validate()
        {
            errorProvider.Clear();

            bool counterIsSelected = lbxCounter.SelectedItem != null;
            if (!counterIsSelected)
            {
                errorProvider.SetError(lbxCounter, "Loendur on valimata!");
            }
            bool dataTypeIsSelected = lbxDataType.SelectedItem != null;
            if (!dataTypeIsSelected)
            {
                errorProvider.SetError(lbxDataType, "Andmetüüp on valimata!");
            }
            bool locationIsSelected = lbxLocation.SelectedItem != null || _mailProcessor.IsAnswer;
            if (!locationIsSelected)
            {
                errorProvider.SetError(lbxLocation, "Asukoht on valimata!");
            }

            return counterIsSelected && dataTypeIsSelected && locationIsSelected;
        }

        public IWizardPage GetPrevious()
        {
            return _parent;
        }

        /// <summary>
        /// Throws if a required selection is missing, so Validate should pass before this is
        /// called.
        /// </summary>
        public IWizardPage GetNext()
        {
            _mailProcessor.TypeId = ((Classificator) lbxDataType.SelectedItem).Id;
            _mailProcessor.RegisterId = ((Classificator) lbxCounter.SelectedItem).Id;

            if (_mailProcessor.IsAnswer)
            {
                _chooseOriginalDocumentControl = new ChooseOriginalDocumentControl(_webDesktopService, _mailProcessor, this);
                return _chooseOriginalDocumentControl;
            }

            // Registrations only. With more than one attachment left after filtering, the
            // attachment page comes next; with zero or one, the finished page.
            _mailProcessor.LocationId = ((Classificator) lbxLocation.SelectedItem).Id;

            if (_mailProcessor.GetAttachments().Count() > 1)
            {
                _attachmentControl = _attachmentControl ?? new AttachmentControl(_webDesktopService, _mailProcessor, this);
                return _attachmentControl;
            }

            return new FinishedControl(_mailProcessor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: three group boxes side by side, each holding a search box above its
        /// list. The event hookups made here are what drive the filtering, key handling and list
        /// refills above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lbxLocation = new ListBox();
            lbxCounter = new ListBox();
            lbxDataType = new ListBox();
            groupBox1 = new GroupBox();
            sbxDataType = new SearchTextBox();
            groupBox2 = new GroupBox();
            sbxCounter = new SearchTextBox();
            grpLocation = new GroupBox();
            sbxLocation = new SearchTextBox();
            errorProvider = new ErrorProvider(components);
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            grpLocation.SuspendLayout();
            ((ISupportInitialize) errorProvider).BeginInit();
            SuspendLayout();
            // 
            // lbxLocation
            // 
            lbxLocation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbxLocation.DisplayMember = "Id";
            lbxLocation.Font = new Font("Microsoft Sans Serif", 8.25F);
            lbxLocation.FormattingEnabled = true;
            lbxLocation.HorizontalScrollbar = true;
            lbxLocation.Location = new Point(6, 45);
            lbxLocation.Name = "lbxLocation";
            lbxLocation.Size = new Size(301, 212);
            lbxLocation.TabIndex = 1;
            lbxLocation.TabStop = false;
            lbxLocation.ValueMember = "Id";
            lbxLocation.SelectedIndexChanged += lbxLocation_SelectedIndexChanged;
            // 
            // lbxCounter
            // 
            lbxCounter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbxCounter.DisplayMember = "Id";
            lbxCounter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 186);
            lbxCounter.FormattingEnabled = true;
            lbxCounter.HorizontalScrollbar = true;
            lbxCounter.Location = new Point(6, 45);
            lbxCounter.Name = "lbxCounter";
            lbxCounter.Size = new Size(288, 212);
            lbxCounter.TabIndex = 1;
            lbxCounter.TabStop = false;
            lbxCounter.ValueMember = "Id";
            lbxCounter.SelectedIndexChanged += lbxRegister_SelectedIndexChanged;
            // 
            // lbxDataType
            // 
            lbxDataType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbxDataType.DisplayMember = "Id";
            lbxDataType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 186);
            lbxDataType.FormattingEnabled = true;
            lbxDataType.HorizontalScrollbar = true;
            lbxDataType.Location = new Point(6, 45);
            lbxDataType.Name = "lbxDataType";
            lbxDataType.Size = new Size(242, 212);
            lbxDataType.TabIndex = 1;
            lbxDataType.TabStop = false;
            lbxDataType.ValueMember = "Id";
            lbxDataType.SelectedIndexChanged += lbxDataType_SelectedIndexChanged;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox1.Controls.Add(sbxDataType);
            groupBox1.Controls.Add(lbxDataType);
            groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 186);
            groupBox1.Location = new Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(3, 3, 13, 3);
            groupBox1.Size = new Size(264, 272);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Andmetüüp";
            // 
            // sbxDataType
            // 
            sbxDataType.ActiveFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 186);
            sbxDataType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sbxDataType.BackColor = SystemColors.InactiveBorder;
            sbxDataType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 186);
            sbxDataType.ForeColor = SystemColors.GrayText;
            sbxDataType.InactiveFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 186);
            sbxDataType.InactiveText = "Otsi";
            sbxDataType.Location = new Point(6, 17);
            sbxDataType.Name = "sbxDataType";
            sbxDataType.Size = new Size(242, 22);
            sbxDataType.TabIndex = 0;
            sbxDataType.TextChanged += sbxDataType_TextChanged;
            sbxDataType.KeyDown += sbxDataType_KeyDown;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox2.Controls.Add(sbxCounter);
            groupBox2.Controls.Add(lbxCounter);
            groupBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 186);
            groupBox2.Location = new Point(273, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(3, 3, 13, 3);
            groupBox2.Size = new Size(310, 272);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Loendur";
            // 
            // sbxCounter
            // 
            sbxCounter.ActiveFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 186);
            sbxCounter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sbxCounter.BackColor = SystemColors.InactiveBorder;
            sbxCounter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 186);
            sbxCounter.ForeColor = SystemColors.GrayText;
            sbxCounter.InactiveFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 186);
            sbxCounter.InactiveText = "Otsi";
            sbxCounter.Location = new Point(6, 17);
            sbxCounter.Name = "sbxCounter";
            sbxCounter.Size = new Size(288, 22);
            sbxCounter.TabIndex = 0;
            sbxCounter.TextChanged += sbxCounter_TextChanged;
            sbxCounter.KeyDown += sbxCounter_KeyDown;
            // 
            // grpLocation
            // 
            grpLocation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpLocation.Controls.Add(sbxLocation);
            grpLocation.Controls.Add(lbxLocation);
            grpLocation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 186);
            grpLocation.Location = new Point(589, 3);
            grpLocation.Name = "grpLocation";
            grpLocation.Padding = new Padding(3, 3, 13, 3);
            grpLocation.Size = new Size(323, 272);
            grpLocation.TabIndex = 2;
            grpLocation.TabStop = false;
            grpLocation.Text = "Asukoht";
            // 
            // sbxLocation
            // 
            sbxLocation.ActiveFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 186);
            sbxLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sbxLocation.BackColor = SystemColors.InactiveBorder;
            sbxLocation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 186);
            sbxLocation.ForeColor = SystemColors.GrayText;
            sbxLocation.InactiveFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 186);
            sbxLocation.InactiveText = "Otsi";
            sbxLocation.Location = new Point(6, 17);
            sbxLocation.Name = "sbxLocation";
            sbxLocation.Size = new Size(301, 22);
            sbxLocation.TabIndex = 0;
            sbxLocation.TextChanged += sbxLocation_TextChanged;
            sbxLocation.KeyDown += sbxLocation_KeyDown;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // TypeSelectControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(grpLocation);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Name = "TypeSelectControl";
            Size = new Size(913, 283);
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            grpLocation.ResumeLayout(false);
            ((ISupportInitialize) errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
