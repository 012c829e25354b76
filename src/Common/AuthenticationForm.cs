using System;
using System.Windows.Forms;
using OutlookWebdesktopConnector.Common.Properties;

namespace OutlookWebdesktopConnector.Common
{
    /// <summary>
    /// Asks for the DHS user name and password; OK stores them in the settings and makes them the
    /// current identity.
    /// </summary>
    public partial class AuthenticationForm : Form
    {
        public AuthenticationForm()
        {
            InitializeComponent();
            txtUserName.Text = string.IsNullOrEmpty(Settings.Default.UserName)
                ? IdentityManager.GetWindowsUser()
                : Settings.Default.UserName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Settings.Default.UserName = txtUserName.Text;
            Settings.Default.Password = txtPassword.Text;
            Settings.Default.Save();
            IdentityManager.SetCurrentIdentity(txtUserName.Text, txtPassword.Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
