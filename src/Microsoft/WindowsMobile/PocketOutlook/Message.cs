/*
 * Holds the state shared by messages: the item id, the open native item pointer, the sender, the
 * read flag, two timestamps and whether the message is unsent or stored. BindItemId opens a native
 * item by creating a new message in a store and taking its entry id. LoadItemId instead reopens
 * the entry behind the current id. Both report OnItemOpened, and ReleaseHandle reports
 * OnItemReleased before freeing the pointer. LoadProperties and SaveReadFlag need the item to be
 * open, and the id is freed by DisposeItemId or the finalizer.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    
    public partial class Message {
        private ItemId itemId;
        private Recipient sender;
        private bool read;
        private DateTime received;
        private DateTime lastModified;
        internal ItemState State;

        /// <summary>
        /// Filled by CreateMessage or OpenEntry and freed through ReleaseHandle.
        /// </summary>
        internal IntPtr ItemPointer;

        internal Message() {
        }

        /// <summary>
        /// A stored message; LoadItemId opens it.
        /// </summary>
        internal Message(ItemId id) {
            itemId = id;
        }

        static Message() {
        }

        internal void BindItemId(IntPtr store) {
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.CreateMessage(store, 16777216, ref ItemPointer));
            IntPtr ptr = new IntPtr(0);
            uint size = 0;
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetEntryId(ItemPointer, ref ptr, ref size));
            // The new composite id owns the entry-id buffer and frees it when disposed.
            itemId = new ItemId(ptr, size);
            PimPropertyAccess.ItemPropertyReader.OnItemOpened();
        }

        internal void LoadItemId() {
            uint objectType = 0;
            // Needs a composite id, since the entry is opened through the session from the id's
            // Handle and Size.
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.OpenEntry(PimPropertyAccess.ItemPropertyReader.GetSession().NativeHandle, itemId.Handle, itemId.Size, ref objectType, ref ItemPointer));
            PimPropertyAccess.ItemPropertyReader.OnItemOpened();
        }

        internal void LoadProperties() {
            string to = PimPropertyAccess.ItemPropertyReader.GetStringProperty(this.ItemPointer, 203358239);
            string name = PimPropertyAccess.ItemPropertyReader.GetStringProperty(this.ItemPointer, 203030559);
            sender = new Recipient(name, to);
            uint flags = 0;
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetUIntProperty(ItemPointer, 235339779, ref flags);
            // read comes from bit 0 of the flags property, the same bit SaveReadFlag writes back.
            read = ((flags & 1) 
                        != 0);
            received = PimPropertyAccess.ItemPropertyReader.GetTimeProperty(ItemPointer, PimPropertyAccess.ItemPropertyReader.TimeProperty.Received);
            lastModified = PimPropertyAccess.ItemPropertyReader.GetTimeProperty(ItemPointer, PimPropertyAccess.ItemPropertyReader.TimeProperty.LastModified);
        }

        internal void SaveReadFlag() {
            uint current = 0;
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetUIntProperty(ItemPointer, 235339779, ref current);
            // Only bit 0 changes. With read true, 4 becomes 5; with read false, 5 becomes 4,
            // because 4294967294 has every bit but bit 0 set.
            current = ((read == true) 
                        ? (current | 1) 
                        : (current & 4294967294));
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.SetUIntProperty(ItemPointer, 235339779, current);
        }

        internal void ReleaseHandle() {
            // Each OnItemOpened from BindItemId or LoadItemId is paired here, before the pointer
            // is freed.
            PimPropertyAccess.ItemPropertyReader.OnItemReleased();
            PocketOutlookInterop.PimInterop.FreeHandle(ref ItemPointer);
        }

        internal void DisposeItemId() {
            if ((itemId != null)) {
                // Nulling the field stops the finalizer from disposing the same id again.
                itemId.Dispose();
                itemId = null;
            }
        }

        ~Message() {
            if ((this.ItemId != null)) {
                this.ItemId.Dispose();
            };
        }

        public ItemId ItemId {
            get {
                return itemId;
            }
        }

        public Recipient From {
            get {
                return sender;
            }
        }

        public bool Read {
            get {
                return read;
            }
            set {
                read = value;
            }
        }

        public DateTime Received {
            get {
                return received;
            }
        }

        public DateTime LastModified {
            get {
                return lastModified;
            }
        }

        internal enum ItemState : int {
            Unsent = 0,
            Existing = 1,
        }
    }
}
