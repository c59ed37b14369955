namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0011
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0011
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0011.olFidelityPerfect
	/// </remarks>
	olFidelityPerfect,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0011.olFidelityAttachmentsRemoved
	/// </remarks>
	olFidelityAttachmentsRemoved,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0011.olFidelityDataLost
	/// </remarks>
	olFidelityDataLost,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0011.olFidelityConverted
	/// </remarks>
	olFidelityConverted = 2
}
