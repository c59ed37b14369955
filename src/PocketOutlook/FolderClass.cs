/*
 * Declares the COM-creatable folder class, whose three infrared members match IFolder's dispatch
 * IDs. Items are queued by kind and then sent, and received items come back as an item collection.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PocketOutlook
{

    [ComImport]
    [Guid("05058F21-20BE-11D2-8F18-0000F87A4335")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FolderClass : IFolder, Folder
    {

        /// <summary>
        /// The item is passed as a plain IDispatch so any item kind fits, with olItem naming which
        /// kind it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60011003)]
        public virtual extern void AddItemToInfraredFolder(
                                   [In]
                                   [ComAliasName("PocketOutlook.OlItemType")]
                                   OlItemType olItem,
                                   [In]
                                   [MarshalAs(UnmanagedType.IDispatch)]
                                   object polItem);

        [DispId(0x60011004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendToInfrared();

        /// <summary>
        /// Returns the received items as an IPOutlookItemCollection interface pointer.
        /// </summary>
        [DispId(0x60011005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPOutlookItemCollection ReceiveFromInfrared();
    }
}
