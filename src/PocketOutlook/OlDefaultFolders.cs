namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.OlDefaultFolders
/// </summary>
public enum OlDefaultFolders
{
	/// <remarks>
	/// From enum value PocketOutlook.OlDefaultFolders.olFolderCalendar
	/// </remarks>
	olFolderCalendar = 9,
	/// <remarks>
	/// From enum value PocketOutlook.OlDefaultFolders.olFolderContacts
	/// </remarks>
	olFolderContacts = 10,
	/// <remarks>
	/// From enum value PocketOutlook.OlDefaultFolders.olFolderTasks
	/// </remarks>
	olFolderTasks = 13,
	/// <remarks>
	/// From enum value PocketOutlook.OlDefaultFolders.olFolderCities
	/// </remarks>
	olFolderCities = 101,
	/// <remarks>
	/// From enum value PocketOutlook.OlDefaultFolders.olFolderInfrared
	/// </remarks>
	olFolderInfrared = 102
}
