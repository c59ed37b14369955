/*
 * Opens the store's contacts folder through the Folder constructor, then attaches a
 * ContactCollection over the same store, which Items hands back typed as ContactCollection.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    public class ContactFolder : Folder {
        internal ContactFolder(IntPtr poomStore) : 
                base(poomStore, FolderKinds.ItemClass.Contacts) {
            ItemCollection = new ContactCollection(StorePointer, this);
        }

        static ContactFolder() {
        }

        public new ContactCollection Items {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Microsoft.WindowsMobile.PocketOutlook.ContactCollection)(ItemCollection));
            }
        }
    }
}
