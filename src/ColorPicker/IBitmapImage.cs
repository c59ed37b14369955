/*
 * Declares the imaging library's COM bitmap interface, through which managed code reads a bitmap's
 * size and pixel format and locks a rectangle of pixels into a BitmapData, which it later unlocks.
 */
using System;
using System.Drawing;
using System.Security;
using System.Runtime.InteropServices;

namespace ColorPicker
{
    /// <summary>
    /// The runtime calls this IUnknown-based interface by vtable slot, so the method order must not
    /// change.
    /// </summary>
    [ComImport, Guid("327ABDAA-072B-11D3-9D7B-0000F81EF32E"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        ComVisible(true)]
    public interface IBitmapImage
    {
        [PreserveSig()]
        uint GetSize(out Size size);


        [PreserveSig()]
        uint GetPixelFormatID(out PixelFormatID pixelFormat);

        /// <summary>
        /// Call UnlockBits afterwards with the same BitmapData.
        /// </summary>
        [PreserveSig()]
        uint LockBits(ref Rectangle rect, uint flags,
                        PixelFormatID pixelFormat,
                        out BitmapData lockedBitmapData);
        [PreserveSig()]
        uint UnlockBits(ref BitmapData lockedBitmapData);

        [PreserveSig()]
        uint GetPalette();

        [PreserveSig()]
        uint SetPalette();

    }
}
