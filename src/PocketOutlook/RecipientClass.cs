/*
 * Binds a COM recipient object to managed code, and every member is an extern InternalCall
 * forwarded to that object. Resolve is public, with an optional fShowDialog that defaults to
 * false. Address, Name and Application are reachable only by casting to IRecipient.
 */
namespace PocketOutlook;

/// <summary>
/// Class PocketOutlook.RecipientClass
/// </summary>
[global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("7E136BE1-5240-11D2-8F1B-0000F87A4335"), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class RecipientClass : global::PocketOutlook.IPOlRecipient, global::PocketOutlook.Recipient, global::PocketOutlook.IRecipient
{
	/// <summary>
	/// Method PocketOutlook.IPOlRecipient.Resolve
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610809344)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern bool Resolve([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool fShowDialog);

	/// <summary>
	/// Property PocketOutlook.IRecipient.Address
	/// </summary>
	extern string global::PocketOutlook.IRecipient.Address
	{
		// Address crosses as a BSTR in both directions. The getter returns whatever string the COM
		// object currently holds, with no caching on the managed side.
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		// Setting Address passes the new string one way into the COM object. What Name or Resolve
		// report afterwards is decided by that object.
		[param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		set;
	}

	/// <summary>
	/// Property PocketOutlook.IRecipient.Name
	/// </summary>
	extern string global::PocketOutlook.IRecipient.Name
	{
		// Name has only a getter, so it cannot be assigned from here; any change to it has to come
		// from the COM side.
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Property PocketOutlook.IRecipient.Application
	/// </summary>
	extern global::PocketOutlook.IPOutlookApp global::PocketOutlook.IRecipient.Application
	{
		// Application is marshaled as a typed IPOutlookApp interface, so the returned value needs
		// no cast.
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

}
