namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0010
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0010
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0010.olNormal
	/// </remarks>
	olNormal,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0010.olPrivate
	/// </remarks>
	olPrivate = 2
}
