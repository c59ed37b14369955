namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlBusyStatus
/// </summary>
public enum OlBusyStatus
{
	/// <remarks>
	/// From enum value PocketOutlook.OlBusyStatus.olFree
	/// </remarks>
	olFree,
	/// <remarks>
	/// From enum value PocketOutlook.OlBusyStatus.olTentative
	/// </remarks>
	olTentative,
	/// <remarks>
	/// From enum value PocketOutlook.OlBusyStatus.olBusy
	/// </remarks>
	olBusy,
	/// <remarks>
	/// From enum value PocketOutlook.OlBusyStatus.olOutOfOffice
	/// </remarks>
	olOutOfOffice
}
