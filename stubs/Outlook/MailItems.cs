// Stand-in for Outlook, the host of the add-in, which can't be had here: plain classes that
// implement the add-in's Outlook interop interfaces for one mail, with the attachments and the
// MAPI properties that the add-in reads.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Microsoft.Office.Interop.Outlook;

namespace OutlookStub
{
    public class StubPropertyAccessor : PropertyAccessor
    {
        public const string AttachDataBin = "http://schemas.microsoft.com/mapi/proptag/0x37010102";
        public const string AttachFlags = "http://schemas.microsoft.com/mapi/proptag/0x37140003";
        public const string SmtpAddress = "http://schemas.microsoft.com/mapi/proptag/0x39FE001E";
        public const string InternetMessageId = "http://schemas.microsoft.com/mapi/proptag/0x1035001E";

        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public object GetProperty(string SchemaName)
        {
            object value;
            if (!Properties.TryGetValue(SchemaName, out value))
            {
                throw new System.Runtime.InteropServices.COMException("The property \"" + SchemaName + "\" is unknown or cannot be found.");
            }
            return value;
        }
    }

    public class StubAttachment : Attachment
    {
        private readonly string _path;
        private readonly StubPropertyAccessor _propertyAccessor = new StubPropertyAccessor();

        /// <param name="attachFlags">4 for an image embedded in the body, else 0.</param>
        public StubAttachment(string path, OlAttachmentType type, int attachFlags, int index)
        {
            _path = path;
            Type = type;
            Index = index;
            _propertyAccessor.Properties[StubPropertyAccessor.AttachFlags] = attachFlags;
            if (type == OlAttachmentType.olByValue)
            {
                _propertyAccessor.Properties[StubPropertyAccessor.AttachDataBin] = File.ReadAllBytes(path);
            }
        }

        public string FileName
        {
            get { return Path.GetFileName(_path); }
        }

        public int Index { get; private set; }

        public OlAttachmentType Type { get; private set; }

        public void SaveAsFile(string Path)
        {
            File.Copy(_path, Path, true);
        }

        public PropertyAccessor PropertyAccessor
        {
            get { return _propertyAccessor; }
        }
    }

    public class StubAttachments : Attachments
    {
        private readonly List<Attachment> _attachments = new List<Attachment>();

        public void Add(Attachment attachment)
        {
            _attachments.Add(attachment);
        }

        public int Count
        {
            get { return _attachments.Count; }
        }

        /// <summary>Outlook counts from 1.</summary>
        public Attachment Item(object Index)
        {
            // An index of 0 or above Count throws ArgumentOutOfRangeException in this stub, unlike
            // Outlook, which raises a COMException for an index out of range.
            return _attachments[(int) Index - 1];
        }

        public IEnumerator GetEnumerator()
        {
            return _attachments.GetEnumerator();
        }
    }

    public class StubExchangeUser : ExchangeUser
    {
        public string PrimarySmtpAddress { get; set; }
    }

    public class StubAddressEntry : AddressEntry
    {
        public StubExchangeUser ExchangeUser { get; set; }

        public OlAddressEntryUserType AddressEntryUserType { get; set; }

        public StubPropertyAccessor PropertyAccessor { get; } = new StubPropertyAccessor();

        PropertyAccessor AddressEntry.PropertyAccessor
        {
            get { return PropertyAccessor; }
        }

        /// <summary>
        /// Returns whatever ExchangeUser was set, regardless of AddressEntryUserType, unlike
        /// Outlook, which returns null for an entry that is not an Exchange user.
        /// </summary>
        public ExchangeUser GetExchangeUser()
        {
            return ExchangeUser;
        }
    }

    public class StubMailItem : MailItem
    {
        public StubAttachments Attachments { get; } = new StubAttachments();

        Attachments MailItem.Attachments
        {
            get { return Attachments; }
        }

        public string Body { get; set; }

        public System.DateTime ReceivedTime { get; set; }

        public string Subject { get; set; }

        public string To { get; set; }

        public string SenderEmailAddress { get; set; }

        /// <summary>"SMTP", or "EX" for an Exchange sender.</summary>
        public string SenderEmailType { get; set; }

        public StubPropertyAccessor PropertyAccessor { get; } = new StubPropertyAccessor();

        PropertyAccessor MailItem.PropertyAccessor
        {
            get { return PropertyAccessor; }
        }

        public AddressEntry Sender { get; set; }
    }
}
