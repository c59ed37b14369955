namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlMeetingStatus
/// </summary>
public enum OlMeetingStatus
{
	/// <remarks>
	/// From enum value PocketOutlook.OlMeetingStatus.olNonMeeting
	/// </remarks>
	olNonMeeting,
	/// <remarks>
	/// From enum value PocketOutlook.OlMeetingStatus.olMeeting
	/// </remarks>
	olMeeting
}
