namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    /// <summary>
    /// The calendar folder; its appointments are the base folder's Items.
    /// </summary>
    public class AppointmentFolder : Folder {
        internal AppointmentFolder(IntPtr poomStore) : 
                base(poomStore, FolderKinds.ItemClass.Calendar) {
            ItemCollection = new PimItemCollection(StorePointer, this);
        }

        static AppointmentFolder() {
        }
    }
}
