namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlCurrentCity
/// </summary>
public enum OlCurrentCity
{
	/// <remarks>
	/// From enum value PocketOutlook.OlCurrentCity.olHomeCity
	/// </remarks>
	olHomeCity,
	/// <remarks>
	/// From enum value PocketOutlook.OlCurrentCity.olVisitingCity
	/// </remarks>
	olVisitingCity
}
