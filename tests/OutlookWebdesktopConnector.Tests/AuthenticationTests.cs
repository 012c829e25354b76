/*
 * Checks when the service asks for credentials and which ones it uses to reach the server. Each
 * case stores a name and password in the settings, queues the answers a user would give in the
 * sign-in dialog, runs a search and counts the dialogs shown. A dialog with no answers left
 * cancels, so the search is then expected to fail with a SOAP fault.
 */
using System.Collections.Generic;
using System.Web.Services.Protocols;
using OutlookWebdesktopConnector.Common;
using Xunit;

namespace OutlookWebdesktopConnector.Tests
{
    using OutlookWebdesktopConnector.Common.Service;

    public class AuthenticationTests
    {
        /// <summary>Answers the sign-in dialog as a user would: with the next name and password, or cancels when none are left.</summary>
        private class AnsweringService : WebDesktopService
        {
            /// <summary>
            /// Each entry is a name and password pair, used in order, one per dialog shown.
            /// </summary>
            private readonly Queue<string[]> _answers;

            public AnsweringService(params string[][] answers)
            {
                _answers = new Queue<string[]>(answers);
            }

            public int Asked { get; private set; }

            protected override bool ShowAuthenticationDialog()
            {
                // Counted before the cancel check, so a cancelled dialog also counts as asked.
                Asked++;
                if (_answers.Count == 0)
                {
                    return false;
                }
                var answer = _answers.Dequeue();
                IdentityManager.SetCurrentIdentity(answer[0], answer[1]);
                return true;
            }
        }

        public static IEnumerable<object[]> Cases()
        {
            var right = new[] { "kasutaja", "parool" };
            var wrong = new[] { "kasutaja", "vale" };
            // stored name, stored password, the user's answers, asked, signed in
            yield return new object[] { "kasutaja", "parool", new string[0][], 0, true };
            // Nothing is stored, so one dialog is expected, and it is answered with the right
            // pair.
            yield return new object[] { "", "", new[] { right }, 1, true };
            // The stored password and the first answer are both wrong, so a second dialog is
            // expected; its right answer signs in, which makes asked 2.
            yield return new object[] { "kasutaja", "vale", new[] { wrong, right }, 2, true };
            yield return new object[] { "kasutaja", "vale", new string[0][], 1, false };
            // An empty stored password is also expected to lead to one dialog, which is cancelled
            // here.
            yield return new object[] { "kasutaja", "", new string[0][], 1, false };
        }

        [Theory]
        [MemberData(nameof(Cases))]
        public void DhsIsCalledWithTheCredentialsTheUserGives(string userName, string password, string[][] answers, int asked, bool signedIn)
        {
            TestDhs.SignIn(userName, password);
            var service = new AnsweringService(answers);

            if (signedIn)
            {
                Assert.NotEmpty(service.SearchAnswerMasterDocument("", 30).answer_master_items);
            }
            else
            {
                var fault = Assert.ThrowsAny<SoapException>(() => service.SearchAnswerMasterDocument("", 30));
                Assert.Matches("User authentication failed|User data are underspecified", fault.Message);
            }
            // This is checked in both branches, so signing in without asking fails the test, and
            // so does asking again after a cancel.
            Assert.Equal(asked, service.Asked);
        }
    }
}
