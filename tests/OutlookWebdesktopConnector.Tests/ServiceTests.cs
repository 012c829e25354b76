/*
 * Calls WebDesktopService directly against the test server, with the default user signed in for
 * each test. It checks what the service reads from the server's data: the types with their
 * registers, locations and file fields, and the reply types. It also checks duplicate checks by
 * message-ID, text search within a register, the fault for an unknown id and the classifiers.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using OutlookWebdesktopConnector.Common.Service;
using Xunit;

namespace OutlookWebdesktopConnector.Tests
{
    public class ServiceTests
    {
        private readonly WebDesktopService _service = new WebDesktopService();

        public ServiceTests()
        {
            TestDhs.SignIn();
        }

        [Fact]
        public void TypesComeWithRegistersLocationsAndFileFields()
        {
            var letter = _service.GetEmailDocumentRegTypes().Single(t => t.Name == "Kiri");
            // Counters hold the registers; the order of ids and names is part of the check.
            Assert.Equal(new long[] { 101, 102 }, letter.Counters.Select(c => c.Id));
            Assert.Equal(new[] { "Tallinn", "Tartu" }, letter.Locations.Select(l => l.Name));
            Assert.Equal(1, letter.FileFields.Single(f => f.IsDefaultFileField).Id);
            Assert.Equal(3, letter.FileFields.Single(f => f.IsSingleFileField).Id);

            // Exactly one reply type is expected, with register 30 carrying its own default file
            // field.
            var reply = _service.GetEmailDocumentAnswerTypes().Single();
            Assert.Equal(20, reply.Id);
            var incoming = reply.Counters.Single(c => c.Id == 30);
            Assert.Equal("Sissetulev kiri", incoming.Name);
            Assert.Equal(5, incoming.FileFields.Single(f => f.IsDefaultFileField).Id);
        }

        [Fact]
        public void DuplicateCheckAnswersTrueOnlyForARegisteredMessageId()
        {
            // A new GUID makes the ID unknown to the server, whatever earlier runs registered.
            var messageId = "<" + Guid.NewGuid() + "@example.ee>";
            Assert.False(_service.CheckMessageIdForDuplicate(messageId));

            _service.RegisterEmailDocument(NewLetter(101, messageId));

            Assert.True(_service.CheckMessageIdForDuplicate(messageId));
        }

        [Fact]
        public void SearchFindsTheDocumentsOfTheTypeThatHoldTheText()
        {
            // The search is expected to ignore case: upper-case text finds documents 501 and 502
            // in register 30.
            var found = _service.SearchAnswerMasterDocument("EHITUSLOA", 30).answer_master_items;
            Assert.Equal(new long[] { 501, 502 }, found.Select(d => d.answer_master_item_id));

            // A search with no match may return a null list, so it is replaced by an empty array
            // before the check.
            Assert.Empty(_service.SearchAnswerMasterDocument("puhkuse", 30).answer_master_items ?? new answer_master_item[0]);
        }

        [Fact]
        public void AnUnknownIdIsAFaultFromDhs()
        {
            // Register 999 is not in the data, and the fault message is expected to name it.
            var fault = Assert.ThrowsAny<SoapException>(() => _service.RegisterEmailDocument(NewLetter(999, "<x@example.ee>")));
            Assert.Contains("999", fault.Message);
        }

        [Fact]
        public void ClassifiersComeFromDhs()
        {
            Assert.NotEmpty(_service.GetClassifiers().classifiers_result);
        }

        /// <summary>
        /// A minimal letter: type 10, the given register, location 201, a subject, the message-ID
        /// and no files.
        /// </summary>
        private static in_data2 NewLetter(long registerId, string messageId)
        {
            return new in_data2
            {
                register_data = new register_data { reg_type_id = 10, register_id = registerId, location_id = 201 },
                email_data = new email_data { email_subject = "Teade", email_msoid = messageId, email_files = new email_file[0] }
            };
        }
    }
}
