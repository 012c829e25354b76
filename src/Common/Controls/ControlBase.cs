using System;
using System.Windows.Forms;

namespace OutlookWebdesktopConnector.Common.Controls
{
    /// <summary>
    /// Base of the wizard pages: reaches the wizard window that holds the page and shows errors.
    /// </summary>
    public class ControlBase : UserControl
    {
        protected MainForm MainForm
        {
            get { return (MainForm) FindForm(); }
        }

        protected void HandleException(Exception ex)
        {
            MainForm.ShowException(ex);
        }
    }
}
