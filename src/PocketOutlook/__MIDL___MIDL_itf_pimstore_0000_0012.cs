namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0012
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0012
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0012.olNoFlag
	/// </remarks>
	olNoFlag,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0012.olFlagComplete
	/// </remarks>
	olFlagComplete,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0012.olFlagMarked
	/// </remarks>
	olFlagMarked
}
