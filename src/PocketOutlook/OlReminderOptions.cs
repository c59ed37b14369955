namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlReminderOptions
/// </summary>
public enum OlReminderOptions
{
	/// <remarks>
	/// From enum value PocketOutlook.OlReminderOptions.olLED
	/// </remarks>
	olLED = 1,
	/// <remarks>
	/// From enum value PocketOutlook.OlReminderOptions.olVibrate
	/// </remarks>
	olVibrate = 2,
	/// <remarks>
	/// From enum value PocketOutlook.OlReminderOptions.olDialog
	/// </remarks>
	olDialog = 4,
	/// <remarks>
	/// From enum value PocketOutlook.OlReminderOptions.olSound
	/// </remarks>
	olSound = 8,
	/// <remarks>
	/// From enum value PocketOutlook.OlReminderOptions.olRepeat
	/// </remarks>
	olRepeat = 0x10
}
