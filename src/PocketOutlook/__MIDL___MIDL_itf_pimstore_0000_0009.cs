namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0009
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0009
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0009.olSunday
	/// </remarks>
	olSunday = 1,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0009.olMonday
	/// </remarks>
	olMonday = 2,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0009.olTuesday
	/// </remarks>
	olTuesday = 4,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0009.olWednesday
	/// </remarks>
	olWednesday = 8,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0009.olThursday
	/// </remarks>
	olThursday = 0x10,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0009.olFriday
	/// </remarks>
	olFriday = 0x20,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0009.olSaturday
	/// </remarks>
	olSaturday = 0x40
}
