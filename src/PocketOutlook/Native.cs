using System;
using System.Runtime.InteropServices;
using Microsoft.WindowsMobile.PocketOutlook;

namespace PocketOutlook {
	#region Calendar Recurrence Pattern IPOutlookAppointmentItem

	/// <summary>
	/// A ComImport class: every member is extern, with no managed body, and the GUID names the COM
	/// class the runtime binds to.
	/// </summary>
	[ComImport, Guid("5B43F692-202C-11D2-8F18-0000F87A4335"), TypeLibType(0x0002), ClassInterface(ClassInterfaceType.None)]
	public class AppointmentItemClass : AppointmentItem, IAppointment {

		[DispId(0x60020000)]
		public virtual extern void ClearRecurrencePattern();

		[DispId(0x60020001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RecurrencePattern GetRecurrencePattern();

		[DispId(0x60020021)]
		public virtual extern void Save();

		[DispId(0x60020022)]
		public virtual extern void Send();

		[DispId(0x60020023)]
		public virtual extern void Delete();

		[DispId(0x60020024)]
		public virtual extern void Cancel();

		[DispId(0x60020025)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AppointmentItem Copy();

		[DispId(0x60020026)]
		public virtual extern void Display();

        /// <summary>
        /// The setter and the getter below share DispId 0x60020028 as the two halves of one
        /// property; TypeLibFunc 0x0040 marks both as hidden.
        /// </summary>
        [DispId(0x60020028)]
        [TypeLibFunc(0x0040)]
        public virtual extern void set_BodyInk(
            [In] ref tag_CEBLOB pcebl);

        [DispId(0x60020028)]
        [TypeLibFunc(0x0040)]
        public virtual extern tag_CEBLOB get_BodyInk();
    }

	#endregion

	#region Interface definition for IPOutlookApp

	[ComImport, Guid("05058F23-20BE-11D2-8F18-0000F87A4335"), TypeLibType((short)0x000B), ClassInterface(ClassInterfaceType.None)]
	public class ApplicationClass : Application, IPOutlookApp {

        /// <summary>
        /// Logs the user on to Pocket Outlook Object Model (POOM)
        /// </summary>
        /// <param name="hWnd">The handle of the parent window, used when displaying the
        /// logon dialog box. If omitted, POOM uses the parent of the window in the foreground (the
        /// value of GetActiveWindow).</param>
        [DispId(0x60020000)]
        public virtual extern void Logon(
            [In]
			int hWnd = 0);

        /// <summary>
        /// Ends the session started by Logon.
        /// </summary>
        [DispId(0x60020001)]
        public virtual extern void Logoff();

        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Folder GetDefaultFolder(
            [In]
            [ComAliasName("PocketOutlook.OlDefaultFolders")]
            OlDefaultFolders olFolder);

        /// <summary>
        /// Creates a new Microsoft Outlook item.
        /// </summary>
        /// <param name="OlItemType">Constant that specifies the type of item to create. It can be one of
        /// the following constants: olMailItem, olAppointmentItem, olContactItem, olTaskItem,
        /// olNoteItem, or olJournalItem.</param>
        /// <returns>[out, retval] Reference to the new item.</returns>
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateItem(
            [In]
			int OlItemType);

		/// <summary>
		/// The returned object arrives as IDispatch and must be cast to the item type that oid
		/// refers to.
		/// </summary>
		[DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetItemFromOid(
            [In] int oid);

        /// <summary>
        /// Opens the receive-by-infrared dialog box, which lets users receive information
        /// using the device's infrared port even when no beam is being transmitted.
        /// </summary>
        [DispId(0x6002000c)]
        public virtual extern void ReceiveFromInfrared();

        [DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeZone GetTimeZoneFromIndex(
            [In]
            int cTimezone);

        /// <summary>
        /// Fills ptzInfo for the same zone index that GetTimeZoneFromIndex takes.
        /// </summary>
        [DispId(0x6002000f), TypeLibFunc(0x0040)]
        public virtual extern void GetTimeZoneInformationFromIndex(
            [In]
            int cTimezone,
            out tag_TIME_ZONE_INFORMATION ptzInfo);

        [DispId(0x60020011), TypeLibFunc(0x0040)]
        public virtual extern void SysFreeString(
            [In, MarshalAs(UnmanagedType.BStr)]
            string bstr);

        /// <summary>
        /// DateTime crosses as an OLE date; this is the inverse of SystemTimeToVariantTime below.
        /// </summary>
        [DispId(0x60020012), TypeLibFunc(0x0040)]
        public virtual extern void VariantTimeToSystemTime(
            [In]
            DateTime date,
            out tag_SYSTEMTIME pst);

        [DispId(0x60020013), TypeLibFunc(0x0040)]
        public virtual extern void SystemTimeToVariantTime(
            [In]
            ref tag_SYSTEMTIME pst,
            out DateTime pDate);
    }
	#endregion
}
