// Stand-in for the third-party CoderJournal.Controls.SearchTextBox, which is not served by any
// package registry: a TextBox that, empty and without focus, shows InactiveText in InactiveFont
// and grey. Text is always only what the user typed; showing or hiding the hint raises no
// TextChanged.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CoderJournal.Controls
{
    public class SearchTextBox : TextBox
    {
        private bool _showsInactiveText;
        private bool _switching;

        public Font ActiveFont { get; set; }

        public Font InactiveFont { get; set; }

        public string InactiveText { get; set; }

        public override string Text
        {
            get { return _showsInactiveText ? string.Empty : base.Text; }
            set
            {
                _showsInactiveText = false;
                base.Text = value;
            }
        }

        public void UpdateAppearance()
        {
            if (!Focused && !_showsInactiveText && string.IsNullOrEmpty(base.Text))
            {
                SetShownText(true, InactiveText);
            }
            else if (Focused && _showsInactiveText)
            {
                SetShownText(false, string.Empty);
            }
            Font = (_showsInactiveText ? InactiveFont : ActiveFont) ?? Font;
            ForeColor = _showsInactiveText ? SystemColors.GrayText : SystemColors.WindowText;
        }

        private void SetShownText(bool inactive, string text)
        {
            _switching = true;
            _showsInactiveText = inactive;
            base.Text = text;
            _switching = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_switching)
            {
                base.OnTextChanged(e);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            UpdateAppearance();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            UpdateAppearance();
        }
    }
}
