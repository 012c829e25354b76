using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[TypeIdentifier]
	[Guid("0006304B-0000-0000-C000-000000000046")]
	[ComImport]
	public interface AddressEntry
	{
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

	[TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlAttachmentType")]
	public enum OlAttachmentType
	{
		olByValue = 1,
		olByReference = 4,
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
}
