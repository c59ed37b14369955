namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlSensitivity
/// </summary>
public enum OlSensitivity
{
	/// <remarks>
	/// From enum value PocketOutlook.OlSensitivity.olNormal
	/// </remarks>
	olNormal,
	/// <remarks>
	/// From enum value PocketOutlook.OlSensitivity.olPrivate
	/// </remarks>
	olPrivate = 2
}
