// Stand-in for Outlook, the host of the add-in, which can't be had here: reads a plain mail file
// (header lines From, To, Subject, Date, Message-ID, a blank line, the body) and the attachment
// paths after it (inline:PATH for an image embedded in the body), and hands the mail to the
// add-in's start as Outlook's command does for the selected mail.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using Microsoft.Office.Interop.Outlook;
using OutlookWebdesktopConnector;

namespace OutlookStub
{
    public static class Program
    {
        private const string InlinePrefix = "inline:";

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: mono Outlook.exe MAILFILE [ATTACHMENT | inline:IMAGE]...");
                return 2;
            }
            var mailItem = ReadMail(args[0]);
            foreach (var attachment in args.Skip(1))
            {
                Attach(mailItem, attachment);
            }
            ThisAddIn.SendToDhs(mailItem);
            return 0;
        }

        /// <summary>Attaches a file, or with "inline:" before its path an image embedded in the body.</summary>
        public static void Attach(StubMailItem mailItem, string attachment)
        {
            var inline = attachment.StartsWith(InlinePrefix, StringComparison.Ordinal);
            var path = inline ? attachment.Substring(InlinePrefix.Length) : attachment;
            mailItem.Attachments.Add(new StubAttachment(path, OlAttachmentType.olByValue, inline ? 4 : 0, mailItem.Attachments.Count + 1));
        }

        public static StubMailItem ReadMail(string mailFile)
        {
            var mailItem = new StubMailItem { SenderEmailType = "SMTP" };
            using (var reader = new StreamReader(mailFile))
            {
                string line;
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                    var colon = line.IndexOf(':');
                    var value = line.Substring(colon + 1).Trim();
                    switch (line.Substring(0, colon).Trim().ToLowerInvariant())
                    {
                        case "from":
                            var address = new MailAddress(value).Address;
                            mailItem.SenderEmailAddress = address;
                            var sender = new StubAddressEntry { AddressEntryUserType = OlAddressEntryUserType.olSmtpAddressEntry };
                            sender.PropertyAccessor.Properties[StubPropertyAccessor.SmtpAddress] = address;
                            mailItem.Sender = sender;
                            break;
                        case "to":
                            mailItem.To = value;
                            break;
                        case "subject":
                            mailItem.Subject = value;
                            break;
                        case "date":
                            mailItem.ReceivedTime = DateTime.Parse(value, CultureInfo.InvariantCulture);
                            break;
                        case "message-id":
                            mailItem.PropertyAccessor.Properties[StubPropertyAccessor.InternetMessageId] = value;
                            break;
                    }
                }
                mailItem.Body = reader.ReadToEnd();
            }
            return mailItem;
        }
    }
}
