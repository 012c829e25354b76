using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Dhs;
using OutlookStub;
using OutlookWebdesktopConnector.Common;
using OutlookWebdesktopConnector.Common.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutlookWebdesktopConnector.Tests
{
    /// <summary>
    /// The DHS stand-in on a free port of this machine, the add-in's settings pointed at it, and
    /// mails made as the Outlook stand-in makes them.
    /// </summary>
    public static class TestDhs
    {
        private static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly DhsServer Server;

        static TestDhs()
        {
            Server = new DhsServer(Path.Combine(BaseDir, "dhs-data.xml"), FreePort());
            Server.Start();
        }

        /// <summary>A port of this machine that nothing listens on.</summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint) probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Points the add-in at the stand-in and stores the given user as the settings would.</summary>
        public static void SignIn(string userName = "kasutaja", string password = "parool")
        {
            Settings.Default["ServiceUrl"] = Server.Url;
            Settings.Default.UserName = userName;
            Settings.Default.Password = password;
            IdentityManager.SetCurrentIdentity();
        }

        /// <summary>The sample mail with a message-ID of its own and the given sample files attached.</summary>
        public static StubMailItem Mail(params string[] attachments)
        {
            var mail = OutlookStub.Program.ReadMail(Sample("kiri.txt"));
            mail.PropertyAccessor.Properties[StubPropertyAccessor.InternetMessageId] = "<" + Guid.NewGuid() + "@example.ee>";
            foreach (var name in attachments)
            {
                OutlookStub.Program.Attach(mail, name.StartsWith("inline:") ? "inline:" + Sample(name.Substring("inline:".Length)) : Sample(name));
            }
            return mail;
        }

        public static string Sample(string name)
        {
            return Path.Combine(BaseDir, "sample", name);
        }

        public static string Get(string url)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return WebUtility.HtmlDecode(client.DownloadString(url));
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T) parent.Controls.Find(name, true).Single();
        }
    }
}
