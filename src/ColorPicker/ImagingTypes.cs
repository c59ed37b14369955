using System;
using System.Runtime.InteropServices;

namespace ColorPicker
{
    /// <summary>
    /// Pixel format identifier of the imaging API, passed through as its native 32-bit value.
    /// </summary>
    public enum PixelFormatID : int
    {
    }

    /// <summary>
    /// Information about an image, as returned by <see cref="IImage.GetImageInfo"/>.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ImageInfo
    {
        public Guid RawDataFormat;
        public PixelFormatID PixelFormat;
        public uint Width;
        public uint Height;
        public uint TileWidth;
        public uint TileHeight;
        public double Xdpi;
        public double Ydpi;
        public uint Flags;
    }

    /// <summary>
    /// The locked pixel data of a bitmap between <see cref="IBitmapImage.LockBits"/> and
    /// <see cref="IBitmapImage.UnlockBits"/>; Scan0 is the imageBuffer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BitmapData
    {
        public uint Width;
        public uint Height;
        public int Stride;
        public PixelFormatID PixelFormat;
        public IntPtr Scan0;
        public IntPtr Reserved;
    }
}
