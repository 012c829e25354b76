/*
 * Runs the flow for one mail: it sets the current identity and creates one web-service client and
 * a MailProcessor over the mail. It hands both to the first page, an IsNewOrAnswerControl, then
 * shows the wizard modally and disposes it on close.
 */
using Microsoft.Office.Interop.Outlook;
using OutlookWebdesktopConnector.Common;
using OutlookWebdesktopConnector.Common.Controls;

namespace OutlookWebdesktopConnector
{
    /// <summary>
    /// The add-in's start: Outlook calls SendToDhs with the selected mail.
    /// </summary>
    public static class ThisAddIn
    {
        public static void SendToDhs(MailItem mailItem)
        {
            IdentityManager.SetCurrentIdentity();
            var webDesktopService = new Common.Service.WebDesktopService();
            var mailProcessor = new MailProcessor(mailItem, webDesktopService);
            using (var mainForm = new MainForm(new IsNewOrAnswerControl(webDesktopService, mailProcessor)))
            {
                mainForm.ShowDialog();
            }
        }
    }
}
