/*
 * Declares the standard COM task-memory allocator interface by its well-known IID. Since it
 * derives from IUnknown, methods bind by vtable slot, so their order must not change.
 */
using System;
using System.Runtime.InteropServices;

namespace PocketOutlook
{

    [ComImport]
    [Guid("00000002-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMalloc
    {
        /// <summary>
        /// PreserveSig returns raw values with no HRESULT-to-exception translation, so a failed
        /// Alloc yields IntPtr.Zero rather than throwing.
        /// </summary>
        [PreserveSig]
        IntPtr Alloc([In] uint cb);

        [PreserveSig]
        IntPtr Realloc([In] IntPtr pv, [In] uint cb);

        [PreserveSig]
        void Free([In] IntPtr pv);

        [PreserveSig]
        uint GetSize([In] IntPtr pv);

        [PreserveSig]
        int DidAlloc(IntPtr pv);

        [PreserveSig]
        void HeapMinimize();
    }
}
