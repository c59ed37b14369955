/*
 * Declares the COM-creatable contact item class, mirroring IContact member for member with
 * matching dispatch IDs. Save, Delete, Copy and Display run natively, and the hidden BodyInk pair
 * reads and writes the ink body as a tag_CEBLOB.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PocketOutlook
{

    [ComImport]
    [Guid("430539D0-2017-11D2-8F18-0000F87A4335")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ContactItemClass : IContact, ContactItem
    {


        [DispId(0x60011064)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [DispId(0x60011065)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(0x60011066)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IContact Copy();
        [DispId(0x60011067)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display();
        /// <summary>
        /// set_BodyInk and get_BodyInk share DispId 0x60011069 because they are the put and get
        /// halves of one hidden property; the blob goes in by reference.
        /// </summary>
        [DispId(0x60011069)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_BodyInk([In] ref tag_CEBLOB pcebl);
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x60011069)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern tag_CEBLOB get_BodyInk();
    }
}
