namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlRecurrenceType
/// </summary>
public enum OlRecurrenceType
{
	/// <remarks>
	/// From enum value PocketOutlook.OlRecurrenceType.olRecursDaily
	/// </remarks>
	olRecursDaily,
	/// <remarks>
	/// From enum value PocketOutlook.OlRecurrenceType.olRecursWeekly
	/// </remarks>
	olRecursWeekly,
	/// <remarks>
	/// From enum value PocketOutlook.OlRecurrenceType.olRecursMonthly
	/// </remarks>
	olRecursMonthly,
	/// <remarks>
	/// From enum value PocketOutlook.OlRecurrenceType.olRecursMonthNth
	/// </remarks>
	olRecursMonthNth,
	/// <remarks>
	/// From enum value PocketOutlook.OlRecurrenceType.olRecursYearly
	/// </remarks>
	olRecursYearly = 5,
	/// <remarks>
	/// From enum value PocketOutlook.OlRecurrenceType.olRecursYearNth
	/// </remarks>
	olRecursYearNth
}
