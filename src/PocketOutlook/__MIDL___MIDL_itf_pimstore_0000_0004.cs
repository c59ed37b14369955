namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0004
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0004
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0004.olLED
	/// </remarks>
	olLED = 1,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0004.olVibrate
	/// </remarks>
	olVibrate = 2,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0004.olDialog
	/// </remarks>
	olDialog = 4,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0004.olSound
	/// </remarks>
	olSound = 8,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0004.olRepeat
	/// </remarks>
	olRepeat = 0x10
}
