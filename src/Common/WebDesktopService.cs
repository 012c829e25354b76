/*
 * Wraps the generated SOAP client for the web desktop service. GetClient builds a client for the
 * configured URL and sets process-wide certificate validation, and GetUserData reads credentials
 * from the current identity for each request. Calls that need authentication run through
 * RetryAuthentication, which shows AuthenticationForm when credentials are blank or rejected and
 * then repeats the call. Document types are fetched once into a static field shared by all
 * instances, then projected into the RegType and Classificator shapes that callers use.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using OutlookWebdesktopConnector.Common.Service;

namespace OutlookWebdesktopConnector.Common {
    public class WebDesktopService {

        /// <summary>
        /// Cached result of getEmailDocumentTypes. Because it is static, one fetch serves every
        /// instance for the life of the process, and nothing here clears it.
        /// </summary>
        private static response1 _getEmailDocumentTypesResponse;

        public Outlook GetClient() {
            // ServerCertificateValidationCallback is static on ServicePointManager, so each
            // GetClient call replaces it for every HTTPS request in the process.
            if (Properties.Settings.Default.TrustInvalidCertificate) {
                Uri serviceUri;
                var serviceHost = Uri.TryCreate(Properties.Settings.Default.ServiceUrl, UriKind.Absolute, out serviceUri)
                    ? serviceUri.Host
                    : null;
                // Certificates without policy errors pass. A certificate with errors passes only
                // when the request is an HttpWebRequest whose host matches the configured service
                // host, ignoring case. If ServiceUrl is not an absolute URI, serviceHost is null
                // and every certificate with errors is rejected.
                ServicePointManager.ServerCertificateValidationCallback =
                    new RemoteCertificateValidationCallback(
                        (sender, certificate, chain, errors) => {
                            if (errors == SslPolicyErrors.None) return true;
                            var request = sender as HttpWebRequest;
                            return request != null && serviceHost != null
                                && string.Equals(request.RequestUri.Host, serviceHost, StringComparison.OrdinalIgnoreCase);
                        });
            } else {
                // Null puts back the default .NET certificate validation.
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
            return new Outlook {
                Url = Properties.Settings.Default.ServiceUrl
            };
        }

        public user_data GetUserData() {
            var identity = IdentityManager.CurrentIdentity;
            return new user_data {
                user_name = identity.Name,
                user_password = identity.Password
            };
        }

        /// <summary>
        /// This call is not wrapped in RetryAuthentication. It is true only when checkID returns
        /// exactly 1; any other value gives false.
        /// </summary>
        public bool CheckMessageIdForDuplicate(string messageId) {
            using (var client = GetClient()) {
                return client.checkID(messageId) == 1;
            }
        }

        /// <summary>
        /// For each registration type, registers become Counters and locations become Locations.
        /// </summary>
        public RegType[] GetEmailDocumentRegTypes() {
            var typesResponse = GetEmailDocumentTypesResponse();
            return typesResponse.reg_types.Select(rt =>
                new RegType {
                    Id = rt.reg_type_id,
                    Name = rt.reg_type_name,
                    Counters = rt.registers.Select(c =>
                        new Classificator {Id = c.register_id, Name = c.register_name}).ToArray(),
                    Locations = rt.locations.Select(l =>
                        new Classificator {Id = l.location_id, Name = l.location_name}).ToArray()
                }).ToArray();
        }

        /// <summary>
        /// Here answer_master_types become Counters and Locations is left null.
        /// </summary>
        public RegType[] GetEmailDocumentAnswerTypes() {
            var typesResponse = GetEmailDocumentTypesResponse();
            return typesResponse.answer_types.Select(at =>
                new RegType {
                    Id = at.answer_type_id,
                    Name = at.answer_type_name,
                    Counters = at.answer_master_types.Select(amt =>
                        new Classificator { Id = amt.answer_master_type_id, Name = amt.answer_master_type_name}).ToArray()
                }).ToArray();
        }

        private response1 GetEmailDocumentTypesResponse() {
            // A failed fetch leaves the cache null, so the next call tries again.
            if (_getEmailDocumentTypesResponse == null) RetryAuthentication(() => {
                using (var client = GetClient()) {
                    _getEmailDocumentTypesResponse = client.getEmailDocumentTypes(new in_data1{user_data = GetUserData()});
                }
            });
            return _getEmailDocumentTypesResponse;
        }

        /// <summary>
        /// Runs the action until it succeeds, asking for credentials between attempts. Non-SOAP
        /// exceptions, and SOAP faults other than the two authentication messages, propagate at
        /// once. An authentication fault is rethrown if the user cancelled either dialog; otherwise
        /// the loop starts again.
        /// </summary>
        private void RetryAuthentication(Action action) {
            while (true) {
                var cancelled = false;
                // Credentials are re-read on each pass, so an action that calls GetUserData itself
                // sees the identity current at that attempt.
                var userData = GetUserData();
                if (string.IsNullOrEmpty(userData.user_name) || string.IsNullOrEmpty(userData.user_password)) {
                    using (var authForm = new AuthenticationForm()) {
                        authForm.ShowDialog();
                        if (authForm.DialogResult == DialogResult.Cancel) {
                            // Cancel is only noted here and the action still runs once. If that
                            // run then fails authentication, the fault is rethrown instead of
                            // prompting again.
                            cancelled = true;
                        }
                    }
                }
                try {
                    action.Invoke();
                    break;
                } catch (SoapException ex) {
                    // Faults are matched by lowercased message text, so if the service words them
                    // differently they propagate without a prompt.
                    if (!ex.Message.ToLower().Contains("user authentication failed")
                        && !ex.Message.ToLower().Contains("user data are underspecified")) throw;
                    if (cancelled) throw;
                    using (var authForm = new AuthenticationForm()) {
                        authForm.ShowDialog();
                        if (authForm.DialogResult == DialogResult.Cancel) throw;
                    }
                }
            }
        }

        /// <summary>
        /// The response is set inside the closure by the attempt that succeeds, then returned after
        /// the retry loop ends.
        /// </summary>
        public response3 SearchAnswerMasterDocument(string searchTerm, int answerMasterTypeId) {
            response3 response = null;
            RetryAuthentication(() => {
                using (var client = GetClient()) {
                    var request = new in_data3 {
                        search_data = new search_data {
                            answer_master_type_id = answerMasterTypeId,
                            search_string = searchTerm
                        },
                        user_data = GetUserData()
                    };
                    response = client.searchAnswerMasterDocument(request);
                }
            });
            return response;
        }
    }

    /// <summary>
    /// An Id and name pair used for every classifier entry returned to callers.
    /// </summary>
    public class Classificator {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class RegType : Classificator {
        public Classificator[] Counters { get; set; }
        public Classificator[] Locations { get; set; }
    }
}
