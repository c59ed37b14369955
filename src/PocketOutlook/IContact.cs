/*
 * Declares the dual COM interface for contacts, with save, delete, copy, display and a hidden ink
 * body. Member order fixes the vtable layout, so it must match ContactItemClass.
 */
using System.Runtime.InteropServices;

namespace PocketOutlook
{    

    [ComImport]
    [Guid("7F804E40-2010-11D2-8F18-0000F87A4335")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IContact
    {
        [DispId(0x60011064)]
        void Save();

        [DispId(0x60011065)]
        void Delete();

        /// <summary>
        /// Copy returns IContact itself, unlike ICity, whose Copy returns the CityItem type.
        /// </summary>
        [DispId(0x60011066)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IContact Copy();

        [DispId(0x60011067)]
        void Display();

        [DispId(0x60011069)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set_BodyInk([In] ref tag_CEBLOB pcebl);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x60011069)]
        tag_CEBLOB get_BodyInk();
    }


}
