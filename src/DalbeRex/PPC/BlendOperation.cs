namespace DalbeRex.PPC 
{
    /// <summary>
    /// The source blend operation.  This enum is an argument of the AlphaBlend function,
    /// see the MSDN Help for AlphaBlend and BlendFunction for more information
    /// </summary>
	public enum BlendOperation : byte
	{
        /// <summary>
        /// Uses either SourceConstantAlpha or AlphaFormat to combine the source and destination images. 
        /// If the source bitmap was created using 32bpp, uses AC_SRC_ALPHA to set the source alpha channel
        /// for each pixel (see comments below on AC_SRC_ALPHA for warnings).  If the source bitmap is not to
        /// use the AlphaFormat AC_SRC_ALPHA, then to blend the entire source rectangle, 
        /// use the constant alpha value in the BlendFunction structure and set the AlphaFormat
        /// member to zero (for inf. again see the MSDN docs).
        /// </summary>
		AC_SRC_OVER = 0x00  // the only BlendOp defined in Windows 2000/XP
	}
}
