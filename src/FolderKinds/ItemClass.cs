using Patterns = Microsoft.WindowsMobile.PocketOutlook.RecurrenceType;

namespace FolderKinds {
	/// <summary>
	/// Same numbers as the Calendar, Contacts and Tasks members of FolderKind; keep
	/// the two in step.
	/// </summary>
	internal enum ItemClass {
		Calendar = 9,
		Contacts = 10,
		Tasks = 13
	}
}
