using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Services.Protocols;
using Microsoft.Office.Interop.Outlook;
using OutlookWebdesktopConnector.Common.Service;

namespace OutlookWebdesktopConnector.Common
{
    /// <summary>
    /// Holds the choices made on the wizard pages for one mail and sends the mail to DHS with them.
    /// </summary>
    public class MailProcessor
    {
        private readonly IWebDesktopService _webDesktopService;

        public MailProcessor(MailItem mailItem, IWebDesktopService webDesktopService)
        {
            MailItem = mailItem;
            _webDesktopService = webDesktopService;
        }

        public MailItem MailItem { get; private set; }

        public bool IsAnswer { get; set; }

        /// <summary>Registration type, or for a reply the reply type.</summary>
        public long TypeId { get; set; }

        /// <summary>Register, or for a reply the type of the original document.</summary>
        public long RegisterId { get; set; }

        public long LocationId { get; set; }

        public long OriginalDocumentId { get; set; }

        /// <summary>
        /// The attachments to send with their file fields; null until the attachment page sets it,
        /// and then every attachment goes to the default file field.
        /// </summary>
        public IDictionary<Attachment, FileField> SelectedAttachments { get; set; }

        public IEnumerable<Attachment> GetAttachments()
        {
            return MailItem.GetAttachments();
        }

        /// <summary>
        /// The file fields of the chosen type, for a reply those of the original document's type.
        /// </summary>
        public FileField[] GetFileFields()
        {
            if (!IsAnswer)
            {
                return _webDesktopService.GetEmailDocumentRegTypes().First(t => t.Id == TypeId).FileFields;
            }
            return _webDesktopService.GetEmailDocumentAnswerTypes().First(t => t.Id == TypeId)
                .Counters.First(c => c.Id == RegisterId).FileFields;
        }

        /// <summary>
        /// Registers the mail; a fault that DHS returns becomes the result's Error, any other
        /// exception goes on to the caller.
        /// </summary>
        public ProcessingResult Process()
        {
            var attachments = SelectedAttachments;
            if (attachments == null)
            {
                var defaultFileField = GetFileFields().FirstOrDefault(f => f.IsDefaultFileField);
                attachments = GetAttachments().ToDictionary(a => a, a => defaultFileField);
            }

            var emailData = new email_data
            {
                email_from = MailItem.GetSenderSmtpAddress(),
                email_to = MailItem.To,
                email_subject = MailItem.Subject,
                email_date = MailItem.ReceivedTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                email_body = MailItem.Body,
                email_msoid = MailItem.GetMessageId(),
                email_files = attachments.Select(a => new email_file
                {
                    file_name = a.Key.FileName,
                    file_content = a.Key.GetData(),
                    file_field_id = a.Value == null ? 0 : a.Value.Id
                }).ToArray()
            };

            try
            {
                item_data itemData;
                if (IsAnswer)
                {
                    itemData = _webDesktopService.RegisterEmailAnswerDocument(new in_data4
                    {
                        register_answer_data = new register_answer_data
                        {
                            answer_type_id = TypeId,
                            answer_master_type_id = RegisterId,
                            answer_master_item_id = OriginalDocumentId
                        },
                        email_data = emailData
                    }).item_data;
                }
                else
                {
                    itemData = _webDesktopService.RegisterEmailDocument(new in_data2
                    {
                        register_data = new register_data
                        {
                            reg_type_id = TypeId,
                            register_id = RegisterId,
                            location_id = LocationId
                        },
                        email_data = emailData
                    }).item_data;
                }
                return new ProcessingResult { ItemUrl = itemData.item_link };
            }
            catch (SoapException ex)
            {
                return new ProcessingResult { Error = ex.Message };
            }
        }
    }

    public class ProcessingResult
    {
        public string ItemUrl { get; set; }

        public string Error { get; set; }
    }
}
