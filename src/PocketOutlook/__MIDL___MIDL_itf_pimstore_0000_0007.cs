namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0007
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0007
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0007.olHomeCity
	/// </remarks>
	olHomeCity,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0007.olVisitingCity
	/// </remarks>
	olVisitingCity
}
