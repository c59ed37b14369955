/*
 * Identifies a stored item either by a simple object id or by a native entry id with its byte
 * size, which the id owns. Equality compares ids of the same kind only. Simple ids compare by
 * value, and composite ids through the session's native entry-id comparison. ToString, CompareTo
 * and GetHashCode read only IdValue, which composite ids built from an entry id leave at 0.
 * Dispose, also run by the finalizer, frees the entry id once.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using Microsoft.Win32;
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;

    public partial class ItemId : IDisposable {
        internal ItemId.IdKind Kind;
        internal int IdValue;
        internal IntPtr Handle;
        internal uint Size;
        internal ItemId() {
        }

        /// <summary>
        /// The simple id of a Pocket Outlook item: its object id.
        /// </summary>
        internal ItemId(IntPtr itemPointer) {
            PocketOutlookInterop.PimInterop.CheckHResult(ItemId.NativeMethods.GetItemOid(itemPointer, ref IdValue));
            Kind = ItemId.IdKind.Simple;
        }

        /// <summary>
        /// The composite id of a messaging object: its native entry id and that id's size in
        /// bytes. The id owns the entry id and frees it on Dispose.
        /// </summary>
        internal ItemId(IntPtr entryId, uint size) {
            Handle = entryId;
            Size = size;
            Kind = ItemId.IdKind.Composite;
        }

        static ItemId() {
        }

        ~ItemId() {
            this.Dispose();
        }

        public static bool operator ==(ItemId x, ItemId y) {
            // Two nulls are equal and exactly one null is not. Ids of different kinds fall through
            // to false.
            if ((((object)(x)) == null) 
                        && (((object)(y)) == null)) {
                return true;
            }
            if ((((object)(x)) == null) 
                        || (((object)(y)) == null)) {
                return false;
            }
            if ((x.Kind == y.Kind)) {
                if ((x.Kind == ItemId.IdKind.Simple)) {
                    return (x.IdValue == y.IdValue);
                }
                if ((x.Kind == ItemId.IdKind.Composite)) {
                    uint result = 0;
                    // A result of 1 from the native comparison counts as equal.
                    PimPropertyAccess.ItemPropertyReader.OutlookCommands.CompareEntryIds(PimPropertyAccess.ItemPropertyReader.GetSession().NativeHandle, x.Size, x.Handle, y.Size, y.Handle, 0, ref result);
                    return (result == 1);
                }
            }
            return false;
        }

        public static bool operator !=(ItemId x, ItemId y) {
            return (x == y) == false;
        }

        public override string ToString() {
            // Composite ids made from an entry id keep IdValue 0, so they all print as 0.
            return IdValue.ToString(CultureInfo.InvariantCulture);
        }

        public override bool Equals(object obj) {
            if ((obj is ItemId) == false) {
                return false;
            }
            return (this == ((ItemId)(obj)));
        }

        /// <summary>
        /// null sorts before any id; a non-ItemId argument throws InvalidCastException from the
        /// cast.
        /// </summary>
        public int CompareTo(object obj) {
            if ((obj == null)) {
                return 1;
            }
            return IdValue.CompareTo(((ItemId)(obj)).IdValue);
        }

        public override int GetHashCode() {
            // Equal simple ids share a hash, while composite ids made from an entry id all hash to
            // 0.
            return IdValue;
        }

        public void Dispose() {
            // Zeroing the handle after freeing it means a repeated Dispose frees nothing further.
            if ((Handle != IntPtr.Zero)) {
                PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.FreeEntryId(ref Handle));
                Handle = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }

        public ItemId Copy() {
            // The copy gets the same value and kind. The native copy call fills its entry id from
            // this id's handle and size.
            ItemId copy = new ItemId();
            copy.IdValue = IdValue;
            copy.Kind = Kind;
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.CopyEntryId(Handle, Size, ref copy.Handle);
            copy.Size = Size;
            return copy;
        }

        private sealed class NativeMethods {
            /// <summary>
            /// Imported from pimstore.dll by ordinal rather than by name.
            /// </summary>
            [DllImport("pimstore.dll", EntryPoint="#53", SetLastError=true)]
            public static extern int GetItemOid(IntPtr item, ref int oid);
            public NativeMethods() {
            }

            static NativeMethods() {
            }
        }

        internal enum IdKind : int {
            Simple = 1,
            Composite = 2,
        }
    }
}
