/*
 * Holds one static credential identity for the whole process, built from saved settings or from
 * given values, and reads the current Windows account name.
 */
using System.Linq;
using System.Security.Principal;
using OutlookWebdesktopConnector.Common.Properties;

namespace OutlookWebdesktopConnector.Common
{
    public class IdentityManager
    {
        public static UsernamePasswordIdentity CurrentIdentity { get; private set; }
        public static void SetCurrentIdentity()
        {
            SetCurrentIdentity(
                Settings.Default.UserName,
                Settings.Default.Password
            );
        }

        public static void SetCurrentIdentity(string userName, string password)
        {
            CurrentIdentity = new UsernamePasswordIdentity(userName, password);
        }

        public static string GetWindowsUser()
        {
            var identity = WindowsIdentity.GetCurrent();

            if (identity == null) return "";

            // "DOMAIN\User" gives "user"; a name without a backslash is only lowercased.
            return identity.Name.Split('\\').Last().ToLower();
        }
    }
}
