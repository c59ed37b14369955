/*
 * Describes a COM item collection as seen from managed code. Items come back as IDispatch objects,
 * and strings cross the boundary as BSTRs. Find and FindNext walk through the matches of a
 * restriction one at a time. Restrict returns a new collection of the same interface, and Sort
 * orders a collection by a property name.
 */
namespace PocketOutlook;

/// <summary>
/// Interface PocketOutlook.IPOutlookItemCollection
/// </summary>
public interface IPOutlookItemCollection
{
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object Add();

	int Count { get; }

	/// <summary>
	/// Find returns the first item that matches the restriction string; FindNext continues from
	/// that match.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object Find([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszRestriction);

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object FindNext();

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object Item([global::System.Runtime.InteropServices.In] int iIndex);

	void Remove([global::System.Runtime.InteropServices.In] int iIndex);

	/// <summary>
	/// The result is marshaled as an interface, so the caller gets another collection and can
	/// restrict it again.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	global::PocketOutlook.IPOutlookItemCollection Restrict([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszRestriction);

	/// <summary>
	/// fDescending is optional and defaults to false, so callers that leave it out sort in
	/// ascending order.
	/// </summary>
	void Sort([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pwszProperty, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool fDescending);

	bool IncludeRecurrences { get; [param: global::System.Runtime.InteropServices.In] set; }

	/// <summary>
	/// FRestricted hides the enumerator from type-library browsers, but foreach can still reach it.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	global::System.Collections.IEnumerator GetEnumerator();

	global::PocketOutlook.IPOutlookApp Application
	{
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}
}
