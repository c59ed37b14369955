namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0003
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0003
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0003.olAppointmentItem
	/// </remarks>
	olAppointmentItem = 1,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0003.olContactItem
	/// </remarks>
	olContactItem,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0003.olTaskItem
	/// </remarks>
	olTaskItem,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0003.olCityItem
	/// </remarks>
	olCityItem = 102
}
