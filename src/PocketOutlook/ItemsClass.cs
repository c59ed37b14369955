/*
 * Exposes a COM collection of items to managed code. The ComImport attribute and Guid bind the
 * class to a COM class, and every member is an extern InternalCall, so the runtime forwards each
 * call to the underlying COM object and no logic runs in C#. Most operations appear twice: once as
 * public virtual methods tagged with DispIds, and once as explicit IPOutlookItemCollection
 * implementations. Count, IncludeRecurrences and Application exist only in the explicit form.
 * Strings cross as BSTRs, and Add, Find, FindNext and Item return IDispatch pointers typed object,
 * so callers cast them. Restrict hands back another IPOutlookItemCollection, which these same
 * members can then operate on.
 */
namespace PocketOutlook;

/// <summary>
/// Class PocketOutlook.ItemsClass
/// </summary>
[global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("F06748C1-21A5-11D2-8F18-0000F87A4335"), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), global::System.Reflection.DefaultMember("Item"), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class ItemsClass : global::PocketOutlook.IPOlItems, global::PocketOutlook.Items, global::PocketOutlook.IPOutlookItemCollection
{
	/// <summary>
	/// Method PocketOutlook.IPOlItems.Add
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743808)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	public virtual extern object Add();


	/// <summary>
	/// Method PocketOutlook.IPOlItems.Find
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743810)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern object Find([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszRestriction);

	/// <summary>
	/// Method PocketOutlook.IPOlItems.FindNext
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743811)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern object FindNext();

	/// <summary>
	/// Method PocketOutlook.IPOlItems.Item
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(0)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern object Item([global::System.Runtime.InteropServices.In] int iIndex);

	/// <summary>
	/// Method PocketOutlook.IPOlItems.Remove
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743813)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Remove([global::System.Runtime.InteropServices.In] int iIndex);

	/// <summary>
	/// Method PocketOutlook.IPOlItems.Restrict
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743814)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern global::PocketOutlook.IPOutlookItemCollection Restrict([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszRestriction);

	/// <summary>
	/// Method PocketOutlook.IPOlItems.Sort
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743815)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Sort([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszProperty, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool fDescending);

	/// <summary>
	/// Method PocketOutlook.IPOlItems.GetEnumerator
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(-4)]
	[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern global::System.Collections.IEnumerator GetEnumerator();

	/// <summary>
	/// Method PocketOutlook.IPOlItems.SetColumns
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610809344)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void SetColumns([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Columns);

	/// <summary>
	/// Method PocketOutlook.IPOutlookItemCollection.Add
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern object global::PocketOutlook.IPOutlookItemCollection.Add();

	/// <summary>
	/// Property PocketOutlook.IPOutlookItemCollection.Count
	/// </summary>
	extern int global::PocketOutlook.IPOutlookItemCollection.Count
	{
		// Count has no public counterpart on the class, so it is read only through a cast, as in
		// ((IPOutlookItemCollection)items).Count. The getter calls into the COM object on each
		// read with nothing cached here, so a loop that tests Count on every pass makes one
		// interop call per pass. Item and Remove both take an int index, but nothing in this class
		// checks that index against Count. Any range rule, and the failure for a bad index, come
		// from the COM side, where a failed call reaches managed code as an exception rather than
		// a return code.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// Method PocketOutlook.IPOutlookItemCollection.Find
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern object global::PocketOutlook.IPOutlookItemCollection.Find([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszRestriction);

	/// <summary>
	/// Method PocketOutlook.IPOutlookItemCollection.FindNext
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern object global::PocketOutlook.IPOutlookItemCollection.FindNext();

	/// <summary>
	/// Method PocketOutlook.IPOutlookItemCollection.Item
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern object global::PocketOutlook.IPOutlookItemCollection.Item([global::System.Runtime.InteropServices.In] int iIndex);

	/// <summary>
	/// Method PocketOutlook.IPOutlookItemCollection.Remove
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void global::PocketOutlook.IPOutlookItemCollection.Remove([global::System.Runtime.InteropServices.In] int iIndex);

	/// <summary>
	/// Method PocketOutlook.IPOutlookItemCollection.Restrict
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern global::PocketOutlook.IPOutlookItemCollection global::PocketOutlook.IPOutlookItemCollection.Restrict([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszRestriction);

	/// <summary>
	/// Method PocketOutlook.IPOutlookItemCollection.Sort
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern void global::PocketOutlook.IPOutlookItemCollection.Sort([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszProperty, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool fDescending);

	/// <summary>
	/// Property PocketOutlook.IPOutlookItemCollection.IncludeRecurrences
	/// </summary>
	extern bool global::PocketOutlook.IPOutlookItemCollection.IncludeRecurrences
	{
		// IncludeRecurrences is likewise reachable only through the IPOutlookItemCollection
		// interface. Its value lives in the COM object, not in a field here, since the class
		// declares no fields. The getter asks the COM object each time it is called. Whether and
		// how the flag affects Item, Find, Restrict, Sort or enumeration is decided entirely by
		// the COM implementation. If those results are meant to reflect the flag, set it before
		// making those calls on the same collection.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
		// The In attribute on the setter's value parameter sends the bool one way into the COM
		// object. The call returns nothing, so reading the property afterwards is the only way to
		// see what the object actually kept.
		[param: global::System.Runtime.InteropServices.In]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		set;
	}

	/// <summary>
	/// Method PocketOutlook.IPOutlookItemCollection.GetEnumerator
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	extern global::System.Collections.IEnumerator global::PocketOutlook.IPOutlookItemCollection.GetEnumerator();

	/// <summary>
	/// Property PocketOutlook.IPOutlookItemCollection.Application
	/// </summary>
	extern global::PocketOutlook.IPOutlookApp global::PocketOutlook.IPOutlookItemCollection.Application
	{
		// Like Restrict, Application is marshaled as UnmanagedType.Interface and typed
		// IPOutlookApp rather than returned as an IDispatch object, so callers get a typed
		// interface and need no cast. Elsewhere in the class, DefaultMember("Item") together with
		// DispId(0) on Item makes Item the default member for late-bound callers. DispId(-4) on
		// GetEnumerator is the standard COM new-enum id, which lets foreach walk the collection
		// through the returned IEnumerator.
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get;
	}

}
