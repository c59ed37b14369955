namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    public partial class Folder : MarshalByRefObject, IDisposable {
        internal IntPtr StorePointer;
        internal IntPtr FolderPointer;
        internal FolderKinds.ItemClass FolderKind;
        internal PimItemCollection ItemCollection;
        static Folder() {
        }

        /// <summary>
        /// The finalizer and Dispose share the same path, so the folder pointer is freed from
        /// either.
        /// </summary>
        ~Folder() {
            this.Dispose();
        }

        public void Dispose() {
            PocketOutlookInterop.PimInterop.FreeHandle(ref FolderPointer);
            GC.SuppressFinalize(this);
        }
    }
}
