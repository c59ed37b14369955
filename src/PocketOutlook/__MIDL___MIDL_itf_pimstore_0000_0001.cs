namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0001
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0001
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0001.olImportanceLow
	/// </remarks>
	olImportanceLow,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0001.olImportanceNormal
	/// </remarks>
	olImportanceNormal,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0001.olImportanceHigh
	/// </remarks>
	olImportanceHigh
}
