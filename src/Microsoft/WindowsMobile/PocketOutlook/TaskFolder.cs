namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    /// <summary>
    /// The task folder; its tasks are the base folder's Items.
    /// </summary>
    public class TaskFolder : Folder {
        internal TaskFolder(IntPtr poomStore) : 
                base(poomStore, FolderKinds.ItemClass.Tasks) {
            ItemCollection = new PimItemCollection(StorePointer, this);
        }

        static TaskFolder() {
        }
    }
}
