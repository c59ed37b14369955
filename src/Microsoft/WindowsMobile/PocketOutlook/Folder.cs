/*
 * Opens a native folder of a given kind in a store and frees it on disposal or finalization.
 * Subclasses fill ItemCollection, which Items returns as is. In the base class ItemCollection
 * stays null until a subclass sets it.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    public partial class Folder : MarshalByRefObject, IDisposable {
        internal IntPtr StorePointer;
        internal IntPtr FolderPointer;
        internal FolderKinds.ItemClass FolderKind;
        internal PimItemCollection ItemCollection;
        /// <summary>
        /// Opens the store's folder of the given kind.
        /// </summary>
        internal Folder(IntPtr poomStore, FolderKinds.ItemClass kind) {
            StorePointer = poomStore;
            FolderKind = kind;
            // The native call fills FolderPointer; a failing result throws out of the constructor.
            PocketOutlookInterop.PimInterop.CheckHResult(PocketOutlookInterop.PimInterop.NativeMethods.OpenFolder(poomStore, kind, ref FolderPointer));
        }

        static Folder() {
        }

        public PimItemCollection Items {
            get {
                return ItemCollection;
            }
        }

        ~Folder() {
            this.Dispose();
        }

        public void Dispose() {
            // The finalizer calls this same method, and suppressing finalization here stops a
            // second free after an explicit Dispose.
            PocketOutlookInterop.PimInterop.FreeHandle(ref FolderPointer);
            GC.SuppressFinalize(this);
        }
    }
}
