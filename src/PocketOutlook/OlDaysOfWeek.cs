namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlDaysOfWeek
/// </summary>
public enum OlDaysOfWeek
{
	/// <remarks>
	/// From enum value PocketOutlook.OlDaysOfWeek.olSunday
	/// </remarks>
	olSunday = 1,
	/// <remarks>
	/// From enum value PocketOutlook.OlDaysOfWeek.olMonday
	/// </remarks>
	olMonday = 2,
	/// <remarks>
	/// From enum value PocketOutlook.OlDaysOfWeek.olTuesday
	/// </remarks>
	olTuesday = 4,
	/// <remarks>
	/// From enum value PocketOutlook.OlDaysOfWeek.olWednesday
	/// </remarks>
	olWednesday = 8,
	/// <remarks>
	/// From enum value PocketOutlook.OlDaysOfWeek.olThursday
	/// </remarks>
	olThursday = 0x10,
	/// <remarks>
	/// From enum value PocketOutlook.OlDaysOfWeek.olFriday
	/// </remarks>
	olFriday = 0x20,
	/// <remarks>
	/// From enum value PocketOutlook.OlDaysOfWeek.olSaturday
	/// </remarks>
	olSaturday = 0x40
}
