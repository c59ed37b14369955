namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using PocketOutlookInterop;

    /// <summary>
    /// An item of a Pocket Outlook folder. Attributes are read from and written to the native item
    /// straight away; Update saves the item to the store once it has been added to a folder.
    /// </summary>
    public class PimItem {
        internal Folder folder;
        internal IntPtr sessionHandle;
        internal ItemId itemId;
        internal bool isAdded;
        internal bool stale;
        internal bool itemIdPending;
        internal PimItemCollection parentCollection;
        private IntPtr itemPointer;
        private EventHandlerList events;

        /// <summary>
        /// A new item: it has no id until it has been added and saved.
        /// </summary>
        internal PimItem(Folder folder) {
            this.folder = folder;
            sessionHandle = folder.StorePointer;
            itemIdPending = true;
        }

        /// <summary>
        /// Wraps a native item of the folder; an item that has never been saved has id 0, so its
        /// id is still pending.
        /// </summary>
        internal PimItem(Folder folder, IntPtr itemPointer) : 
                this(folder) {
            this.itemPointer = itemPointer;
            itemId = new ItemId(itemPointer);
            isAdded = true;
            itemIdPending = (itemId.IdValue == 0);
        }

        /// <summary>
        /// Opens a stored item by its id; the session keeps one native handle per id.
        /// </summary>
        internal PimItem(ItemId itemId, FolderKinds.ItemClass itemClass) : 
                this(GetFolder(itemClass)) {
            PimSessions.OutlookSession session = PimInterop.GetSession();
            IntPtr handle = session.GetItemHandle(itemId);
            if ((handle == IntPtr.Zero)) {
                if ((PimInterop.NativeMethods.OpenItem(new IntPtr(itemId.IdValue), ref itemClass, ref handle) == 0)) {
                    throw new ArgumentException("No item of this kind has this id.", "itemId");
                }
                session.SetItemHandle(itemId, handle);
            }
            this.itemPointer = handle;
            this.itemId = itemId;
            isAdded = true;
            itemIdPending = false;
            parentCollection = folder.ItemCollection;
        }

        static PimItem() {
        }

        private static Folder GetFolder(FolderKinds.ItemClass itemClass) {
            switch (itemClass) {
                case FolderKinds.ItemClass.Contacts:
                    return PimInterop.GetContactFolder();
                case FolderKinds.ItemClass.Calendar:
                    return PimInterop.GetAppointmentFolder();
                default:
                    return PimInterop.GetTaskFolder();
            }
        }

        internal void SetItemPointer(IntPtr value) {
            itemPointer = value;
        }

        internal IntPtr GetItemPointer() {
            return itemPointer;
        }

        /// <summary>
        /// The handlers of the item's events, keyed by event name.
        /// </summary>
        internal EventHandlerList GetEvents() {
            if ((events == null)) {
                events = new EventHandlerList();
            }
            return events;
        }

        /// <summary>
        /// A property that the item does not hold reads as an empty string.
        /// </summary>
        internal string GetStringAttribute(int propertyId) {
            IntPtr value = IntPtr.Zero;
            PimInterop.CheckHResult(ItemNative.GetStringProperty(itemPointer, propertyId, ref value));
            return PimInterop.NullToEmpty(Marshal.PtrToStringUni(value));
        }

        internal void SetAttribute(int propertyId, string value) {
            PimInterop.CheckHResult(ItemNative.SetStringProperty(itemPointer, propertyId, PimInterop.NullToEmpty(value)));
        }

        /// <summary>
        /// Dates are held natively as OLE automation dates.
        /// </summary>
        internal DateTime GetDateTimeAttribute(int propertyId) {
            double value = 0;
            PimInterop.CheckHResult(ItemNative.GetDateProperty(itemPointer, propertyId, ref value));
            return DateTime.FromOADate(value);
        }

        internal void SetDateTimeAttribute(int propertyId, DateTime value) {
            PimInterop.CheckHResult(ItemNative.SetDateProperty(itemPointer, propertyId, PimInterop.ToOleDate(value)));
        }

        /// <summary>
        /// Saves an item that has been added to a folder; an item that had no id when it was
        /// wrapped takes the one the store gave it on adding.
        /// </summary>
        public virtual void Update() {
            if (isAdded) {
                PimInterop.CheckHResult(ItemNative.SaveItem(itemPointer));
                if (itemIdPending) {
                    itemId = new ItemId(itemPointer);
                }
                itemIdPending = false;
            }
            stale = false;
        }

        /// <summary>
        /// Called after the native item has been deleted: the item leaves the collection it was
        /// loaded through, at the given position, so the later items move up.
        /// </summary>
        internal void Delete(int position) {
            if ((position >= 0)) {
                parentCollection.RemoveAt(position);
            }
            isAdded = false;
        }

        internal sealed class ItemNative {
            [DllImport("pimstore.dll", EntryPoint="SaveItem", SetLastError=true)]
            public static extern int SaveItem(IntPtr item);
            [DllImport("pimstore.dll", EntryPoint="DeleteItem", SetLastError=true)]
            public static extern int DeleteItem(IntPtr item);
            [DllImport("pimstore.dll", EntryPoint="CopyItem", SetLastError=true)]
            public static extern int CopyItem(IntPtr item, ref IntPtr copy);
            [DllImport("pimstore.dll", EntryPoint="GetItemString", SetLastError=true)]
            public static extern int GetStringProperty(IntPtr item, int propertyId, ref IntPtr value);
            [DllImport("pimstore.dll", EntryPoint="SetStringProperty", CharSet=CharSet.Unicode, SetLastError=true)]
            public static extern int SetStringProperty(IntPtr item, int propertyId, string value);
            [DllImport("pimstore.dll", EntryPoint="GetDateProperty", SetLastError=true)]
            public static extern int GetDateProperty(IntPtr item, int propertyId, ref double value);
            [DllImport("pimstore.dll", EntryPoint="SetDateProperty", SetLastError=true)]
            public static extern int SetDateProperty(IntPtr item, int propertyId, double value);
        }
    }
}
