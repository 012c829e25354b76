/*
 * Implements IIdentity to hold a user name together with its password; the constructor accepts
 * both without any check.
 */
using System.Security.Principal;

namespace OutlookWebdesktopConnector.Common
{
    public class UsernamePasswordIdentity : IIdentity
    {
        public string Name { get; private set; }

        public string AuthenticationType
        {
            get { return null; }
        }

        public bool IsAuthenticated
        {
            // Always reports true, even though nothing here verifies the password.
            get { return true; }
        }

        public string Password { get; private set; }

        public UsernamePasswordIdentity(string userName, string password)
        {
            Name = userName;
            Password = password;
        }
    }
}
