namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlFlagStatus
/// </summary>
public enum OlFlagStatus
{
	/// <remarks>
	/// From enum value PocketOutlook.OlFlagStatus.olNoFlag
	/// </remarks>
	olNoFlag,
	/// <remarks>
	/// From enum value PocketOutlook.OlFlagStatus.olFlagComplete
	/// </remarks>
	olFlagComplete,
	/// <remarks>
	/// From enum value PocketOutlook.OlFlagStatus.olFlagMarked
	/// </remarks>
	olFlagMarked
}
