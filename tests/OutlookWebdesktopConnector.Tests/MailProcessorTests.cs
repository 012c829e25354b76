/*
 * Runs MailProcessor against the test server with mails built by TestDhs. The tests check the
 * registered document's page, the error returned on a server fault, which attachments are offered,
 * how attachment bytes are read and how the sender's SMTP address is found. TestDhs.Mail gives
 * each mail a new message-ID, so no test reuses the ID of a mail registered before.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using OutlookStub;
using OutlookWebdesktopConnector.Common;
using Xunit;

namespace OutlookWebdesktopConnector.Tests
{
    using OutlookWebdesktopConnector.Common.Service;

    public class MailProcessorTests
    {
        private readonly WebDesktopService _service = new WebDesktopService();

        public MailProcessorTests()
        {
            // xUnit makes a new instance for each test, so every test starts with the default user
            // stored and the service URL set.
            TestDhs.SignIn();
        }

        [Fact]
        public void ANewLetterIsRegisteredWithItsSenderTextAndFileInTheDefaultField()
        {
            // Type 10, register 102 and location 202 are ids in the test data. No attachments are
            // chosen, and the test expects the file in the type's default field.
            var processor = new MailProcessor(TestDhs.Mail("taotlus.txt"), _service) { TypeId = 10, RegisterId = 102, LocationId = 202 };

            var result = processor.Process();

            Assert.Null(result.Error);
            // ItemUrl leads to the document page, which TestDhs.Get returns HTML-decoded so the
            // plain text checks can match.
            var page = TestDhs.Get(result.ItemUrl);
            Assert.Contains("mari.maasikas@example.ee", page);
            Assert.Contains("Taotlus ehitusloa saamiseks", page);
            Assert.Contains("Saadan manuses ehitusloa taotluse", page);
            Assert.Contains("Kirjavahetus", page);
            Assert.Contains("Tartu", page);
            Assert.Contains("Põhidokument: taotlus.txt", page);
        }

        [Fact]
        public void AReplyIsRegisteredAgainstItsOriginalDocument()
        {
            // A reply takes an original document id in place of a location.
            var processor = new MailProcessor(TestDhs.Mail("taotlus.txt"), _service) { IsAnswer = true, TypeId = 20, RegisterId = 31, OriginalDocumentId = 503 };

            var result = processor.Process();

            Assert.Null(result.Error);
            var page = TestDhs.Get(result.ItemUrl);
            Assert.Contains("Avaldus puhkuse saamiseks", page);
            Assert.Contains("Vastus: taotlus.txt", page);
        }

        [Fact]
        public void AFaultFromDhsBecomesTheResultsError()
        {
            var mail = TestDhs.Mail("taotlus.txt", "volikiri.txt");
            // Both attachments go into the one field that takes a single file, which the test
            // expects the server to refuse.
            var singleFileField = _service.GetEmailDocumentRegTypes().Single(t => t.Id == 10).FileFields.Single(f => f.IsSingleFileField);
            var processor = new MailProcessor(mail, _service)
            {
                TypeId = 10, RegisterId = 101, LocationId = 201,
                SelectedAttachments = mail.GetAttachments().ToDictionary(a => a, a => singleFileField)
            };

            var result = processor.Process();

            // On a fault, Process returns a result with no URL and a non-empty error instead of
            // throwing.
            Assert.Null(result.ItemUrl);
            Assert.NotEmpty(result.Error);
        }

        [Fact]
        public void AnImageEmbeddedInTheBodyIsNoAttachment()
        {
            // Attach numbers attachments from 1, so the inline image is item 2 with flag 4 and
            // volikiri.txt is item 3.
            var mail = TestDhs.Mail("taotlus.txt", "inline:logo.png", "volikiri.txt");
            // An attachment without the attach-flags property is a regular one.
            ((StubPropertyAccessor) mail.Attachments.Item(3).PropertyAccessor).Properties.Remove(StubPropertyAccessor.AttachFlags);
            // Only item 2 keeps the inline flag, so only it is expected to be left out.
            var processor = new MailProcessor(mail, _service);

            Assert.Equal(new[] { "taotlus.txt", "volikiri.txt" }, processor.GetAttachments().Select(a => a.FileName));
        }

        [Fact]
        public void AttachmentDataIsReadByValueOrThroughATemporaryFile()
        {
            var expected = File.ReadAllBytes(TestDhs.Sample("volikiri.txt"));
            var byValue = new StubAttachment(TestDhs.Sample("volikiri.txt"), OlAttachmentType.olByValue, 0, 1);
            // The embedded item is not read by value, yet the test expects the same bytes as for
            // the by-value attachment.
            var embeddedItem = new StubAttachment(TestDhs.Sample("volikiri.txt"), OlAttachmentType.olEmbeddeditem, 0, 2);

            Assert.Equal(expected, byValue.GetData());
            Assert.Equal(expected, embeddedItem.GetData());
        }

        [Fact]
        public void TheSenderAddressIsTheSmtpAddressAlsoForExchangeSenders()
        {
            // With sender type SMTP, the address from the From line is returned.
            Assert.Equal("mari.maasikas@example.ee", TestDhs.Mail().GetSenderSmtpAddress());

            var exchangeUser = new StubAddressEntry
            {
                AddressEntryUserType = OlAddressEntryUserType.olExchangeUserAddressEntry,
                ExchangeUser = new StubExchangeUser { PrimarySmtpAddress = "jaan.tamm@example.ee" }
            };
            var contact = new StubAddressEntry { AddressEntryUserType = OlAddressEntryUserType.olOutlookContactAddressEntry };
            contact.PropertyAccessor.Properties[StubPropertyAccessor.SmtpAddress] = "kadri@example.ee";
            var senders = new Dictionary<AddressEntry, string>
            {
                { exchangeUser, "jaan.tamm@example.ee" },
                { new StubAddressEntry { AddressEntryUserType = OlAddressEntryUserType.olExchangeRemoteUserAddressEntry }, null },
                { contact, "kadri@example.ee" }
            };
            foreach (var sender in senders)
            {
                // An EX sender address is not an SMTP address, so the result must come from
                // Sender. The cases expect the Exchange user's primary address, null for a remote
                // user that has no ExchangeUser, and the contact's SMTP address property.
                var mail = new StubMailItem { SenderEmailType = "EX", SenderEmailAddress = "/o=Asutus/cn=Recipients/cn=jaan", Sender = sender.Key };
                Assert.Equal(sender.Value, mail.GetSenderSmtpAddress());
            }
            // An EX mail without a Sender is expected to give null.
            Assert.Null(new StubMailItem { SenderEmailType = "EX" }.GetSenderSmtpAddress());
        }
    }
}
