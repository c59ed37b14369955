/*
 * Declares the COM collection class for exceptions, which exposes indexed access through Item and
 * enumeration through GetEnumerator, both matching IExceptions.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PocketOutlook
{

    [ComImport]
    [Guid("B47398D3-3B73-11D2-8F1B-0000F87A4335")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ExceptionsClass : System.Collections.IEnumerable, IExceptions, Exceptions
    {

        /// <summary>
        /// DispId 0 is the COM default-value ID, which pairs with DefaultMember("Item") so the
        /// collection can be indexed directly.
        /// </summary>
        [DispId(0x00000000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Exception Item([In] int iIndex);
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator ID, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
