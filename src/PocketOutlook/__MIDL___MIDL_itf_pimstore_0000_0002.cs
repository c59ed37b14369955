namespace PocketOutlook;

/// <summary>
/// Enum PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0002
/// </summary>
public enum __MIDL___MIDL_itf_pimstore_0000_0002
{
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0002.olFolderCalendar
	/// </remarks>
	olFolderCalendar = 9,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0002.olFolderContacts
	/// </remarks>
	olFolderContacts = 10,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0002.olFolderTasks
	/// </remarks>
	olFolderTasks = 13,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0002.olFolderCities
	/// </remarks>
	olFolderCities = 101,
	/// <remarks>
	/// From enum value PocketOutlook.__MIDL___MIDL_itf_pimstore_0000_0002.olFolderInfrared
	/// </remarks>
	olFolderInfrared = 102
}
