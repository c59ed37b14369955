namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using PocketOutlookInterop;

    /// <summary>
    /// The items of a folder, or of a restricted view of it, each wrapped once when the collection
    /// is loaded; adding and removing go to the store and to this list alike.
    /// </summary>
    public class PimItemCollection : IEnumerable {
        internal IntPtr StorePointer;
        internal IntPtr CollectionPointer;
        internal Folder ParentFolder;
        private ArrayList itemList = new ArrayList();
        private bool restricted;

        /// <summary>
        /// All items of the folder, loaded here.
        /// </summary>
        internal PimItemCollection(IntPtr storePointer, Folder folder) {
            StorePointer = storePointer;
            ParentFolder = folder;
            PimInterop.CheckHResultAndRelease(NativeMethods.GetItems(folder.FolderPointer, ref CollectionPointer), CollectionPointer);
            LoadItems();
        }

        /// <summary>
        /// A restricted view over a native collection; the caller loads it.
        /// </summary>
        internal PimItemCollection(IntPtr storePointer, Folder folder, IntPtr collectionPointer) {
            StorePointer = storePointer;
            ParentFolder = folder;
            CollectionPointer = collectionPointer;
            restricted = true;
        }

        static PimItemCollection() {
        }

        public PimItem this[int index] {
            get {
                return ((PimItem)(itemList[index]));
            }
            set {
                value.parentCollection = this;
                itemList[index] = value;
            }
        }

        public int Count {
            get {
                return itemList.Count;
            }
        }

        /// <summary>
        /// A restricted view takes no new items.
        /// </summary>
        public bool AllowNew {
            get {
                return (restricted == false);
            }
        }

        /// <summary>
        /// Wraps each item of the native collection, in its order.
        /// </summary>
        internal void LoadItems() {
            itemList.Clear();
            int count = 0;
            PimInterop.CheckHResult(NativeMethods.GetItemCount(CollectionPointer, ref count));
            for (int i = 0; (i < count); i++) {
                IntPtr item = IntPtr.Zero;
                PimInterop.CheckHResultAndRelease(NativeMethods.GetItem(CollectionPointer, i, ref item), item);
                PimItem pimItem = PimInterop.CreatePimItem(ParentFolder, item);
                pimItem.parentCollection = this;
                itemList.Add(pimItem);
            }
        }

        /// <summary>
        /// Creates a new item of the folder's kind and adds it.
        /// </summary>
        public object AddNew() {
            if ((AllowNew == false)) {
                throw new NotSupportedException("A restricted collection takes no new items.");
            }
            IntPtr item = IntPtr.Zero;
            PimInterop.CheckHResultAndRelease(NativeMethods.NewItem(ParentFolder.FolderPointer, ref item), item);
            PimItem pimItem = PimInterop.CreatePimItem(ParentFolder, item);
            Add(pimItem);
            return pimItem;
        }

        public virtual int Add(PimItem value) {
            return AddItem(value, ParentFolder.FolderKind);
        }

        /// <summary>
        /// Puts the item into the parent folder as an item of the given class and appends it here.
        /// </summary>
        internal int AddItem(PimItem value, FolderKinds.ItemClass itemClass) {
            PimInterop.CheckHResult(NativeMethods.AddItem(ParentFolder.FolderPointer, value.GetItemPointer(), itemClass));
            value.isAdded = true;
            value.parentCollection = this;
            return itemList.Add(value);
        }

        public bool Contains(PimItem value) {
            return itemList.Contains(value);
        }

        public int IndexOf(PimItem value) {
            return itemList.IndexOf(value);
        }

        /// <summary>
        /// Deletes the item from the store; the later items move up one position.
        /// </summary>
        public void Remove(PimItem item) {
            int position = IndexOf(item);
            PimInterop.CheckHResult(PimItem.ItemNative.DeleteItem(item.GetItemPointer()));
            if ((position >= 0)) {
                itemList.RemoveAt(position);
            }
            item.isAdded = false;
        }

        internal void RemoveAt(int index) {
            itemList.RemoveAt(index);
        }

        public IEnumerator GetEnumerator() {
            return new PimItemCollectionEnumerator(this);
        }

        internal sealed class NativeMethods {
            [DllImport("pimstore.dll", EntryPoint="RestrictItems", CharSet=CharSet.Unicode, SetLastError=true)]
            public static extern int RestrictItems(IntPtr collection, string query, ref IntPtr restricted);
            [DllImport("pimstore.dll", EntryPoint="GetItems", SetLastError=true)]
            public static extern int GetItems(IntPtr folder, ref IntPtr collection);
            [DllImport("pimstore.dll", EntryPoint="GetItemCount", SetLastError=true)]
            public static extern int GetItemCount(IntPtr collection, ref int count);
            [DllImport("pimstore.dll", EntryPoint="GetItem", SetLastError=true)]
            public static extern int GetItem(IntPtr collection, int index, ref IntPtr item);
            [DllImport("pimstore.dll", EntryPoint="NewItem", SetLastError=true)]
            public static extern int NewItem(IntPtr folder, ref IntPtr item);
            [DllImport("pimstore.dll", EntryPoint="AddItem", SetLastError=true)]
            public static extern int AddItem(IntPtr folder, IntPtr item, FolderKinds.ItemClass itemClass);
        }
    }
}
