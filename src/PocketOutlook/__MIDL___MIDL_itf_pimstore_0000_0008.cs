namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0008
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0008
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0008.olRecursDaily
	/// </remarks>
	olRecursDaily,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0008.olRecursWeekly
	/// </remarks>
	olRecursWeekly,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0008.olRecursMonthly
	/// </remarks>
	olRecursMonthly,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0008.olRecursMonthNth
	/// </remarks>
	olRecursMonthNth,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0008.olRecursYearly
	/// </remarks>
	olRecursYearly = 5,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0008.olRecursYearNth
	/// </remarks>
	olRecursYearNth
}
