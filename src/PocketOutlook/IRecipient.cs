/*
 * Describes a COM recipient with a BSTR address that can be read and written, a display name that
 * can only be read, and the application that owns it.
 */
namespace PocketOutlook;

/// <summary>
/// Interface PocketOutlook.IRecipient
/// </summary>
public interface IRecipient
{
	string Address
	{
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		[param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// Name has a getter only, so the display name can be read but not set through this interface.
	/// </summary>
	string Name
	{
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
	}

	global::PocketOutlook.IPOutlookApp Application
	{
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}
}
