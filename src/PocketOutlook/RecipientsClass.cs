namespace PocketOutlook;

/// <summary>
/// Class PocketOutlook.RecipientsClass
/// </summary>
[global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("76065AE1-2347-11D2-8F18-0000F87A4335"), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), global::System.Reflection.DefaultMember("Item"), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class RecipientsClass : global::PocketOutlook.Recipients, global::PocketOutlook.IRecipients, global::System.Collections.IEnumerable
{
	/// <summary>
	/// Method PocketOutlook.Recipients.Add
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743808)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern global::PocketOutlook.IRecipient Add([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszName);

	/// <summary>
	/// Method PocketOutlook.Recipients.Item
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(0)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern global::PocketOutlook.IRecipient Item([global::System.Runtime.InteropServices.In] int iIndex);

	/// <summary>
	/// Method PocketOutlook.Recipients.Remove
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743810)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Remove([global::System.Runtime.InteropServices.In] int iIndex);

	/// <summary>
	/// Method PocketOutlook.Recipients.GetEnumerator
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(-4)]
	[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern global::System.Collections.IEnumerator GetEnumerator();

}
