/*
 * Declares the imaging library's COM image interface, which reports an image's size and info,
 * draws it onto a device context and returns a scaled thumbnail, plus the interpolation levels
 * used for rendering.
 */
using System;
using System.Drawing;
using System.Security;
using System.Runtime.InteropServices;

namespace ColorPicker
{
    /// <summary>
    /// Every method keeps its raw HRESULT through PreserveSig, so callers must check the uint.
    /// Methods are reached by vtable slot, so their order must stay fixed.
    /// </summary>
    [ComImport, Guid("327ABDA9-072B-11D3-9D7B-0000F81EF32E"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        ComVisible(true)]
    public interface IImage
    {
        [PreserveSig()]
        uint GetPhysicalDimension(out Size size);


        [PreserveSig()]
        uint GetImageInfo(out ImageInfo info);

        [PreserveSig()]
        uint SetImageFlags(uint flags);

        [PreserveSig()]
        uint Draw(IntPtr hdc, ref Rectangle dstRect, IntPtr NULL);

        [PreserveSig()]
        uint PushIntoSink();

        /// <summary>
        /// The thumbnail comes back as a new IImage.
        /// </summary>
        [PreserveSig()]
        uint GetThumbnail(uint thumbWidth, uint thumbHeight,
                           out IImage thumbImage);
    }

    /// <summary>
    /// The availavle levels of interpolation provided by the
    /// SImaging DrawImage DrawImage Image Rendering API.
    /// </summary>
    public enum InterpolationHint : int
    {
        /// <summary>
        /// Values run 0 to 4 in declared order.
        /// </summary>
        InterpolationHintDefault = 0,
        InterpolationHintNearestNeighbor,
        InterpolationHintBilinear,
        InterpolationHintAveraging,
        InterpolationHintBicubic
    }
}
