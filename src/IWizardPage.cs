/*
 * Contract for wizard pages: the hosted control, validation, previous and next pages, and a show
 * hook.
 */
using System.Windows.Forms;

namespace OutlookWebdesktopConnector {
    public interface IWizardPage {
        Control Control { get; }

        bool Validate();
        IWizardPage GetPrevious();
        IWizardPage GetNext();
        void OnShow();
    }
}
