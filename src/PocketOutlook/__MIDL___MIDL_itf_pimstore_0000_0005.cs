namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0005
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0005
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0005.olFree
	/// </remarks>
	olFree,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0005.olTentative
	/// </remarks>
	olTentative,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0005.olBusy
	/// </remarks>
	olBusy,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0005.olOutOfOffice
	/// </remarks>
	olOutOfOffice
}
