/*
 * Declares the parts of the Outlook object model used here. These cover mail items with their
 * sender, recipients, body, received time and attachments, plus address entries that resolve to
 * Exchange users and a property accessor for schema-named properties. Each type carries Outlook's
 * own interface GUID and TypeIdentifier, so the runtime treats it as equivalent to Outlook's
 * interop type. Each DispId ties a member to Outlook's dispatch ID.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[TypeIdentifier]
	[Guid("0006304B-0000-0000-C000-000000000046")]
	[ComImport]
	public interface AddressEntry
	{
		/// <summary>
		/// Returns the Exchange user behind this entry; its PrimarySmtpAddress gives an SMTP
		/// address.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(64241)]
		ExchangeUser GetExchangeUser();

		[DispId(64242)]
		OlAddressEntryUserType AddressEntryUserType { get; }

		[DispId(64253)]
		PropertyAccessor PropertyAccessor
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(64253)]
			get;
		}
	}

	/// <summary>
	/// Each enum carries a scope and the full interop type name so it unifies with Outlook's own
	/// enum. Its values must match Outlook's.
	/// </summary>
	[TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlAttachmentType")]
	public enum OlAttachmentType
	{
		olByValue = 1,
		olByReference = 4,
		/// <summary>
		/// Implicitly 5, the value after olByReference = 4.
		/// </summary>
		olEmbeddeditem,
		olOLE = 6
	}

	[Guid("00063007-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface Attachment
	{
		[DispId(14084)]
		string FileName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(14084)]
			get;
		}

		[DispId(91)]
		int Index { get; }

		[DispId(14085)]
		OlAttachmentType Type { get; }

		[DispId(104)]
		void SaveAsFile([In][MarshalAs(UnmanagedType.BStr)] string Path);

		[DispId(64253)]
		PropertyAccessor PropertyAccessor
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(64253)]
			get;
		}
	}

	[TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlAddressEntryUserType")]
	public enum OlAddressEntryUserType
	{
		/// <summary>
		/// The first six members are implicitly 0 to 5, and olOutlookDistributionListAddressEntry
		/// below is 11.
		/// </summary>
		olExchangeUserAddressEntry,
		olExchangeDistributionListAddressEntry,
		olExchangePublicFolderAddressEntry,
		olExchangeAgentAddressEntry,
		olExchangeOrganizationAddressEntry,
		olExchangeRemoteUserAddressEntry,
		olOutlookContactAddressEntry = 10,
		olOutlookDistributionListAddressEntry,
		olLdapAddressEntry = 20,
		olSmtpAddressEntry = 30,
		olOtherAddressEntry = 40
	}

	[TypeIdentifier]
	[Guid("0006302D-0000-0000-C000-000000000046")]
	[ComImport]
	public interface PropertyAccessor
	{
		/// <summary>
		/// Returns a VARIANT, so the result comes back as object and the caller must cast it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(64012)]
		object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string SchemaName);
	}

	[TypeIdentifier]
	[Guid("000630D4-0000-0000-C000-000000000046")]
	[ComImport]
	public interface ExchangeUser
	{
		[DispId(64381)]
		string PrimarySmtpAddress
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(64381)]
			get;
		}
	}

	[TypeIdentifier]
	[Guid("0006303C-0000-0000-C000-000000000046")]
	[ComImport]
	public interface Attachments : System.Collections.IEnumerable
	{
		[DispId(80)]
		int Count { get; }

		/// <summary>
		/// Index is a VARIANT, so a position or a name can be passed. Outlook collections are
		/// 1-based.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(81)]
		Attachment Item([In][MarshalAs(UnmanagedType.Struct)] object Index);
	}

	[TypeIdentifier]
	[Guid("00063034-0000-0000-C000-000000000046")]
	[ComImport]
	public interface MailItem
	{
		[DispId(63509)]
		Attachments Attachments
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(63509)]
			get;
		}

		[DispId(37120)]
		string Body
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(37120)]
			get;
		}

		[DispId(3590)]
		DateTime ReceivedTime { get; }

		[DispId(55)]
		string Subject
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(55)]
			get;
		}

		[DispId(3588)]
		string To
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(3588)]
			get;
		}

		[DispId(3103)]
		string SenderEmailAddress
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(3103)]
			get;
		}

		[DispId(3102)]
		string SenderEmailType
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(3102)]
			get;
		}

		[DispId(64253)]
		PropertyAccessor PropertyAccessor
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(64253)]
			get;
		}

		[DispId(64209)]
		AddressEntry Sender
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(64209)]
			get;
		}
	}
}
