/*
 * Declares the dual COM interface for city items, with Save, Delete and a Copy that returns a
 * CityItem; member order fixes the vtable layout.
 */
using System.Runtime.InteropServices;

namespace PocketOutlook
{

    [ComImport]
    [Guid("C83C5E90-3D1B-11D2-8F1B-0000F87A4335")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface ICity
    {
        [DispId(0x60011011)]
        void Save();

        [DispId(0x60011012)]
        void Delete();

        [DispId(0x60011013)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CityItem Copy();
    }


}
