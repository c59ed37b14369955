namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlImportance
/// </summary>
public enum OlImportance
{
	/// <remarks>
	/// From enum value PocketOutlook.OlImportance.olImportanceLow
	/// </remarks>
	olImportanceLow,
	/// <remarks>
	/// From enum value PocketOutlook.OlImportance.olImportanceNormal
	/// </remarks>
	olImportanceNormal,
	/// <remarks>
	/// From enum value PocketOutlook.OlImportance.olImportanceHigh
	/// </remarks>
	olImportanceHigh
}
