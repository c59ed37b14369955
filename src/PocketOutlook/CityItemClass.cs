/*
 * Declares the COM-creatable city item class, whose Save, Delete and Copy use the same dispatch
 * IDs as ICity, so a call on the class or through the interface reaches the same native method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PocketOutlook
{

    [ComImport]
    [Guid("C83C5E91-3D1B-11D2-8F1B-0000F87A4335")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CityItemClass : ICity, CityItem    
    {

        [DispId(0x60011011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [DispId(0x60011012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// Copy hands back a COM interface pointer marshalled as CityItem, not a managed object.
        /// </summary>
        [DispId(0x60011013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CityItem Copy();
    }
}
