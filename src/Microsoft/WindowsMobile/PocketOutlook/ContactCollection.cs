/*
 * Presents a native item collection as a typed list of Contact objects. Indexing, enumeration and
 * CopyTo cast the base collection's items to Contact. Add and AddNew route new items through the
 * base with the contacts item class. Restrict asks the native layer for a filtered collection
 * pointer and wraps it in a new ContactCollection that shares this one's store and parent folder.
 * It then loads that collection's items before returning it.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    using System.Collections;

    public class ContactCollection : PimItemCollection, IEnumerable {
        internal ContactCollection(IntPtr poomStorePointer, Folder folder) : 
                base(poomStorePointer, folder) {
        }

        internal ContactCollection(IntPtr poomStorePointer, Folder folder, IntPtr collectionPointer) : 
                base(poomStorePointer, folder, collectionPointer) {
        }

        static ContactCollection() {
        }

        /// <summary>
        /// Hides the base indexer, and the getter casts the base item, so an item that is not a
        /// Contact throws InvalidCastException.
        /// </summary>
        public new Contact this[int index] {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Microsoft.WindowsMobile.PocketOutlook.Contact)(base[index]));
            }
            set {
                base[index] = value;
            }
        }

        public ContactCollection Restrict(string query) {
            IntPtr ptr = new IntPtr(0);
            // On success the native call leaves the filtered collection pointer in ptr, which
            // starts at zero.
            int result = PimItemCollection.NativeMethods.RestrictItems(CollectionPointer, query, ref ptr);
            // Any exception from the result check is replaced by an ArgumentException that names
            // query as the bad parameter.
            try {
                PocketOutlookInterop.PimInterop.CheckHResultAndRelease(result, ptr);
            }
            catch {
                throw new ArgumentException(TextHelper.DecodeBase64Unicode("VABoAGUAIABxAHUAZQByAHkAIABzAHQAcgBpAG4AZwAgAGkAcwAgAGkAbgBjAG8AcgByAGUAYwB0AGwAeQAgAGYAbwByAG0AYQB0AHQAZQBkAC4A"), query);
            }
            ContactCollection collection = new ContactCollection(StorePointer, ParentFolder, ptr);
            // The new collection is populated here, so callers get a filled result rather than an
            // empty wrapper.
            collection.LoadItems();
            return collection;
        }

        public bool Contains(Contact value) {
            return base.Contains(value);
        }

        public void Remove(Contact item) {
            base.Remove(item);
        }

        /// <summary>
        /// Every add through this collection, including AddNew, tags the item with the contacts
        /// item class.
        /// </summary>
        public override int Add(PimItem value) {
            return AddItem(value, FolderKinds.ItemClass.Contacts);
        }

        /// <summary>
        /// Checks run in this order: null array, negative index, multi-dimensional array, then
        /// room. With Count 3, index 2 and a 4-element array, 2 + 3 &gt; 4 throws before anything
        /// is copied.
        /// </summary>
        public void CopyTo(Contact[] array, int index) {
            if ((array == null)) {
                throw new ArgumentNullException(TextHelper.DecodeBase64Unicode("YQByAHIAYQB5AA=="), TextHelper.DecodeBase64Unicode("TgB1AGwAbAAgAGEAcgByAGEAeQAgAHIAZQBmAGUAcgBlAG4AYwBlAA=="));
            }
            if ((index < 0)) {
                throw new ArgumentOutOfRangeException(TextHelper.DecodeBase64Unicode("SQBuAGQAZQB4ACAAaQBzACAAbwB1AHQAIABvAGYAIAByAGEAbgBnAGUA"));
            }
            if ((array.Rank > 1)) {
                throw new ArgumentException(TextHelper.DecodeBase64Unicode("QQByAHIAYQB5ACAAaQBzACAAbQB1AGwAdABpAC0AZABpAG0AZQBuAHMAaQBvAG4AYQBsAA=="), TextHelper.DecodeBase64Unicode("YQByAHIAYQB5AA=="));
            }
            if (((index + Count) 
                        > array.Length)) {
                throw new ArgumentException(TextHelper.DecodeBase64Unicode("QQByAHIAYQB5ACAAaQBzACAAbgBvAHQAIABsAG8AbgBnACAAZQBuAG8AdQBnAGgA"), TextHelper.DecodeBase64Unicode("YQByAHIAYQB5AA=="));
            }
            // foreach over this binds to the typed ContactCollectionEnumerator returned by the
            // public GetEnumerator, and items fill consecutive slots from index.
            foreach (object e in this) {
                array.SetValue(e, index);
                index++;
            }
        }

        public Contact AddNew() {
            // When new items are allowed, the contact is created in the parent folder and added at
            // once. Otherwise the base AddNew decides the result, which is then cast to Contact.
            if (AllowNew) {
                Contact contact = new Contact(ParentFolder);
                Add(contact);
                return contact;
            }
            return ((Microsoft.WindowsMobile.PocketOutlook.Contact)(base.AddNew()));
        }

        public new ContactCollectionEnumerator GetEnumerator() {
            return new ContactCollectionEnumerator(this);
        }

        public class ContactCollectionEnumerator : PimItemCollectionEnumerator {
            public ContactCollectionEnumerator(ContactCollection collection) : 
                    base(collection) {
            }

            static ContactCollectionEnumerator() {
            }

            public Contact Current {
                get {
                    // Reads the collection at the enumerator's current Position and casts it to
                    // Contact.
                    return ((Microsoft.WindowsMobile.PocketOutlook.Contact)(Collection[Position]));
                }
            }
        }
    }
}
