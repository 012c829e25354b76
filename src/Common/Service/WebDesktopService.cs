/*
 * Wraps the Outlook SOAP client to look up document types and classifiers, check message ids for
 * duplicates, and register emails and answers. Each call builds a fresh client through GetClient,
 * which also resets the process-wide TLS and certificate settings from Settings. Calls that need
 * credentials run through RetryAuthentication, which reads the current identity, shows the login
 * dialog when the credentials are empty or rejected, and retries. Reg-type and answer-type lookups
 * share GetEmailDocumentTypesResponse, which goes through CacheManager.Current.GetOrAdd, as does
 * GetClassifiers.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using OutlookWebdesktopConnector.Common.Properties;
using OutlookWebdesktopConnector.Common.Utils;


namespace OutlookWebdesktopConnector.Common.Service
{
    public class WebDesktopService : IWebDesktopService
    {
        /// <summary>
        /// ServicePointManager settings are static, so every call overwrites them for the whole
        /// process. Setting the callback back to null when the option is off restores default
        /// certificate validation after an earlier call replaced it.
        /// </summary>
        private Outlook GetClient()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            if (Settings.Default.TrustInvalidCertificate)
            {
                ServicePointManager.ServerCertificateValidationCallback = delegate { return true; };
            }
            else
            {
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
            // Assigning Url goes through the Outlook Url setter, which may clear
            // UseDefaultCredentials when moving away from a localhost address.
            return new Outlook { Url = Settings.Default.ServiceUrl };
        }

        private user_data GetUserData()
        {
            // The identity is read again on every call, so a later call sees any change made to
            // the current identity.
            var identity = IdentityManager.CurrentIdentity;
            return new user_data
            {
                user_name = identity.Name,
                user_password = identity.Password
            };
        }

        /// <summary>
        /// The service returns an int, and only 1 counts as a duplicate. Unlike the other calls,
        /// this one sends no user data and doesn't retry on authentication errors.
        /// </summary>
        public bool CheckMessageIdForDuplicate(string messageId)
        {
            using (var client = GetClient())
            {
                return client.checkID(messageId) == 1;
            }
        }

        public AnswerOrRegType[] GetEmailDocumentRegTypes()
        {
            var emailDocTypes = GetEmailDocumentTypesResponse();
            // Each reg type becomes one AnswerOrRegType, with registers filling Counters and
            // locations filling Locations. Only files is null-checked, in ParseFileFields;
            // registers and locations are expected to be present.
            return emailDocTypes.reg_types.Select(rt => new AnswerOrRegType
            {
                Id = rt.reg_type_id,
                Name = rt.reg_type_name,
                Counters = rt.registers.Select(c => new Classificator
                {
                    Id = c.register_id,
                    Name = c.register_name,
                }).ToArray(),
                Locations = rt.locations.Select(l => new Classificator
                {
                    Id = l.location_id, 
                    Name = l.location_name
                }).ToArray(),
                FileFields = ParseFileFields(rt.files)
            }).ToArray();
        }

        public AnswerOrRegType[] GetEmailDocumentAnswerTypes()
        {
            var emailDocTypes = GetEmailDocumentTypesResponse();
            // Answer master types fill Counters, and each one carries its own file fields.
            // Locations and the answer type's own FileFields are left null.
            return emailDocTypes.answer_types.Select(at => new AnswerOrRegType
            {
                Id = at.answer_type_id,
                Name = at.answer_type_name,
                Counters = at.answer_master_types.Select(amt => new Classificator
                {
                    Id = amt.answer_master_type_id,
                    Name = amt.answer_master_type_name,
                    FileFields = ParseFileFields(amt.files)
                }).ToArray()
            }).ToArray();
        }

        /// <summary>
        /// Null or empty input yields an empty array rather than null, so callers can enumerate the
        /// result directly. Otherwise FileField.Parse throws on the first record with an invalid
        /// code, which aborts the whole mapping.
        /// </summary>
        private FileField[] ParseFileFields(file[] webServiceFileFields)
        {
            if (webServiceFileFields == null || !webServiceFileFields.Any())
            {
                return Enumerable.Empty<FileField>().ToArray();
            }
            return webServiceFileFields.Select(FileField.Parse).ToArray();
        }

        private response1 GetEmailDocumentTypesResponse()
        {
            // The whole retry loop, including any login dialog, runs inside the value factory
            // passed to GetOrAdd.
            return CacheManager.Current.GetOrAdd(() =>
                RetryAuthentication(userData =>
                {
                    using (var client = GetClient())
                    {
                        return client.getEmailDocumentTypes(new in_data1
                        {
                            user_data = userData
                        });
                    }
                })
            );
        }

        /// <summary>
        /// Loops until the action returns or an exception escapes. If the identity lacks a name or
        /// password, the dialog is shown first; if the user cancels, the call is still tried once,
        /// and an authentication error then rethrows without prompting again. Authentication errors
        /// are recognised by SoapException message text, ignoring case. On such an error the dialog
        /// is shown, and if it is confirmed the loop rereads credentials and retries. All other
        /// exceptions propagate unchanged.
        /// </summary>
        private T RetryAuthentication<T>(Func<user_data, T> action)
        {
            while (true)
            {
                var authFailedRetry = false;
                var userData = GetUserData();
                if (string.IsNullOrEmpty(userData.user_name) || string.IsNullOrEmpty(userData.user_password))
                {
                    if (ShowAuthenticationDialog())
                    {
                        // The identity is reread so that this attempt uses the identity as it
                        // stands after the dialog closes.
                        userData = GetUserData();
                    }
                    else
                    {
                        authFailedRetry = true;
                    }
                }
                try
                {
                    return action(userData);
                }
                catch (SoapException ex)
                {
                    if (ex.Message.ToLower().Contains("user authentication failed") || ex.Message.ToLower().Contains("user data are underspecified"))
                    {
                        if (authFailedRetry)
                        {
                            throw;
                        }
                        if (!ShowAuthenticationDialog())
                        {
                            throw;
                        }
                        //loop retry
                        continue;
                    }
                    throw;
                }
            }
        }


        /// <summary>
        /// Virtual so a subclass can replace the modal form; returns true only when the form closes
        /// with DialogResult.OK.
        /// </summary>
        protected virtual bool ShowAuthenticationDialog()
        {
            using (var form = new AuthenticationForm())
            {
                form.ShowDialog();
                return form.DialogResult == DialogResult.OK;
            }
        }

        public response3 SearchAnswerMasterDocument(string searchTerm, long answerMasterTypeId)
        {
            return RetryAuthentication(userData =>
            {
                using (var client = GetClient())
                {
                    var data = new in_data3
                    {
                        search_data = new search_data
                        {
                            answer_master_type_id = answerMasterTypeId,
                            search_string = searchTerm,
                        },
                        user_data = userData
                    };
                    return client.searchAnswerMasterDocument(data);
                }
            });
        }

        public response2 RegisterEmailDocument(in_data2 inputData)
        {
            return RetryAuthentication(userData =>
            {
                using (var client = GetClient())
                {
                    // The caller's in_data2 is modified: its user_data is replaced on each attempt
                    // with the credentials current for that attempt.
                    inputData.user_data = userData;
                    return client.registerEmailDocument(inputData);
                }
            });
        }

        public response4 RegisterEmailAnswerDocument(in_data4 inputData)
        {
            return RetryAuthentication(userData =>
            {
                using (var client = GetClient())
                {
                    // As with RegisterEmailDocument, the caller's in_data4 is modified, and its
                    // user_data is overwritten on each retry.
                    inputData.user_data = userData;
                    return client.registerEmailAnswerDocument(inputData);
                }
            });
        }

        public response5 GetClassifiers()
        {
            // Uses the same GetOrAdd and retry path as the document types, and sends only the user
            // data.
            return CacheManager.Current.GetOrAdd(() =>
                RetryAuthentication(userData =>
                {
                    using (var client = GetClient())
                    {
                        return client.classifier(userData);
                    }
                })
            );
        }
    }
}
