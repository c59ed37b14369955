namespace DalbeRex.PPC
{
    /// <summary>
    /// The format (or formats) the pixels will be alpha blended using.  This enum is an argument of
    /// the <c>BlendFunction</c> structure, used in conjunction with AlphaBlend.
    /// </summary>
    public enum AlphaFormat : byte
    {
        // Use this if the source bitmap was created with 32bpp and has an alpha channel in it.  This does not work with
        // the Device / Colors argument (source bitmap has to be TrueColor).  Source alpha is alpha per-pixel and does not
        // use/support the desired alpha of the BlendFunction structure
        AC_SRC_ALPHA = 1  // value is 0x01
    }
}
