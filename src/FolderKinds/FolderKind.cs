/*
 * Numbers the folder kinds, sharing three values with ItemClass.
 */
namespace FolderKinds {
	internal enum FolderKind {
		Calendar = 9,
		Contacts = 10,
		Tasks = 13,
		/// <summary>
		/// Custom folders use 101 and 102.
		/// </summary>
		CustomFolderOne = 101,
		CustomFolderTwo = 102
	}
}
