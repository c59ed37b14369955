/*
 * Declares the dual COM interface for folders, limited to adding items for infrared transfer,
 * sending them and receiving items back.
 */
using System.Runtime.InteropServices;

namespace PocketOutlook
{

    [ComImport]
    [Guid("05058F20-20BE-11D2-8F18-0000F87A4335")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IFolder
    {
        /// <summary>
        /// olItem tells the native side what kind of object polItem is, since polItem arrives only
        /// as IDispatch.
        /// </summary>
        [DispId(0x60011003)]
        void AddItemToInfraredFolder([In]
     [ComAliasName("PocketOutlook.OlItemType")] OlItemType olItem, [In]
     [MarshalAs(UnmanagedType.IDispatch)] object polItem);

        [DispId(0x60011004)]
        void SendToInfrared();

        [DispId(0x60011005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPOutlookItemCollection ReceiveFromInfrared();
    }


}
