namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlFidelity
/// </summary>
public enum OlFidelity
{
	/// <remarks>
	/// From enum value PocketOutlook.OlFidelity.olFidelityPerfect
	/// </remarks>
	olFidelityPerfect,
	/// <remarks>
	/// From enum value PocketOutlook.OlFidelity.olFidelityAttachmentsRemoved
	/// </remarks>
	olFidelityAttachmentsRemoved,
	/// <remarks>
	/// From enum value PocketOutlook.OlFidelity.olFidelityDataLost
	/// </remarks>
	olFidelityDataLost,
	/// <remarks>
	/// From enum value PocketOutlook.OlFidelity.olFidelityConverted
	/// </remarks>
	olFidelityConverted = 2
}
