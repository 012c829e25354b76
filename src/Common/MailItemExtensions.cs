/*
 * Extension methods on Outlook interop objects that read MAPI properties through PropertyAccessor.
 * They filter a message's attachments, get an attachment's bytes, work out the sender's SMTP
 * address and read the internet message id.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;

namespace OutlookWebdesktopConnector.Common
{
    public static class MailItemExtensions
    {
        /// <summary>
        /// Property tags passed to PropertyAccessor.GetProperty by the methods below.
        /// </summary>
        const string PR_ATTACH_DATA_BIN = "http://schemas.microsoft.com/mapi/proptag/0x37010102";
        const string PR_ATTACH_FLAGS = "http://schemas.microsoft.com/mapi/proptag/0x37140003";
        const string PR_SMTP_ADDRESS = "http://schemas.microsoft.com/mapi/proptag/0x39FE001E";
        const string PR_INTERNET_MESSAGE_ID = "http://schemas.microsoft.com/mapi/proptag/0x1035001E";

        /// <summary>
        /// Keeps only attachments whose attach flags are 0 or missing, leaving out items with any flag
        /// set, such as images rendered inside the message body.
        /// </summary>
        public static IEnumerable<Attachment> GetAttachments(this MailItem mailItem)
        {
            // Remove attachments which are embedded in message for images
            
            return 
                mailItem.Attachments.Cast<Attachment>()
                    .Select(attachment =>
                    {
                        // An attachment that doesn't carry the attach-flags property has no flags set.
                        try
                        {
                            // The query is lazy, so these property reads run again each time the
                            // result is enumerated, for example on every Count() call.
                            return new { attachment, flags = (int) attachment.PropertyAccessor.GetProperty(PR_ATTACH_FLAGS) };
                        }
                        catch (COMException)
                        {
                            return new { attachment, flags = 0 };
                        }
                    })
                    .Where(a => a.flags == 0)
                    .Select(a => a.attachment);
        }
        
        /// <summary>
        /// By-value attachments are read straight from their binary property. Any other type is
        /// saved to a temporary file and read back, and that file is deleted in the finally block
        /// even when saving or reading fails.
        /// </summary>
        public static byte[] GetData(this Attachment attachment)
        {
            if(attachment.Type == OlAttachmentType.olByValue)
            {
                return (byte[])attachment.PropertyAccessor.GetProperty(PR_ATTACH_DATA_BIN);
            }

            var temporaryLocation = Path.GetTempFileName();
            try
            {
                attachment.SaveAsFile(temporaryLocation);
                return File.ReadAllBytes(temporaryLocation);
            }
            finally
            {
                File.Delete(temporaryLocation);
            }
            
        }

        /// <summary>
        /// Senders whose type is not "EX" return their stored address unchanged. Exchange senders
        /// are resolved through their address entry: Exchange users and remote users give
        /// PrimarySmtpAddress, and other entry types read the SMTP property. It returns null when
        /// there is no sender or no Exchange user.
        /// </summary>
        public static string GetSenderSmtpAddress(this MailItem mailItem)
        {
            const string exchangeUserType = "EX";
            if(mailItem.SenderEmailType != exchangeUserType)
            {
                return mailItem.SenderEmailAddress;
            }

            AddressEntry sender = mailItem.Sender;
            if (sender == null)
            {
                return null;
            }
            if (sender.AddressEntryUserType == OlAddressEntryUserType.olExchangeUserAddressEntry
                || sender.AddressEntryUserType == OlAddressEntryUserType.olExchangeRemoteUserAddressEntry)
            {
                ExchangeUser exchangeUser = sender.GetExchangeUser();
                if (exchangeUser == null)
                {
                    return null;
                }
                return exchangeUser.PrimarySmtpAddress;
            }
            // "as string" gives null when the property value is not a string.
            return sender.PropertyAccessor.GetProperty(PR_SMTP_ADDRESS) as string;
        }

        public static string GetMessageId(this MailItem mailItem)
        {
            // Null when the property value is not a string.
            return mailItem.PropertyAccessor.GetProperty(PR_INTERNET_MESSAGE_ID) as string;
        }
    }
}
