namespace DalbeRex.PPC
{
    /// <summary>
    /// Values for the SourceConstantAlpha argument of the BlendFunction structure.  This
    /// structure is not used when drawing bitmaps that have alpha channels (using AC_SRC_ALPHA flag)
    /// )See the MSDN Help for AlphaBlend and BlendFunction for more help
    /// </summary>
	public enum SourceConstantAlpha : byte
	{
		/// <summary>
		/// The source is fully transparent
		/// </summary>
        /// <value>0x00</value>
		Transparent = 0x00,
		/// <summary>
		/// The source is fully opaque
		/// </summary>
        /// <value>
        /// 0xFF
        /// </value>
		Opaque = 0xFF
	}
}
