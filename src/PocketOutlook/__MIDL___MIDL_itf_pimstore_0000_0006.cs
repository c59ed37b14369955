namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0006
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0006
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0006.olNonMeeting
	/// </remarks>
	olNonMeeting,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0006.olMeeting
	/// </remarks>
	olMeeting
}
