/*
 * Declares the dual COM interface for the exceptions collection, indexed through Item with DispId
 * 0 and enumerable through DispId -4.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace PocketOutlook
{

    [ComImport]
    [Guid("B47398D1-3B73-11D2-8F1B-0000F87A4335")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    [DefaultMember("Item")]
    public interface IExceptions : System.Collections.IEnumerable
    {
        [DispId(0x00000000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Exception Item([In] int iIndex);

        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so this declaration can carry the COM
        /// enumerator DispId.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();
    }


}
