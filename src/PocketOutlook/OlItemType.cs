namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlItemType
/// </summary>
public enum OlItemType
{
	/// <remarks>
	/// From enum value PocketOutlook.OlItemType.olAppointmentItem
	/// </remarks>
	olAppointmentItem = 1,
	/// <remarks>
	/// From enum value PocketOutlook.OlItemType.olContactItem
	/// </remarks>
	olContactItem,
	/// <remarks>
	/// From enum value PocketOutlook.OlItemType.olTaskItem
	/// </remarks>
	olTaskItem,
	/// <remarks>
	/// From enum value PocketOutlook.OlItemType.olCityItem
	/// </remarks>
	olCityItem = 102
}
