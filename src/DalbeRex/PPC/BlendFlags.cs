using System;

namespace DalbeRex.PPC
{
    /// <summary>
    /// Flags for the BlendOperation member of the BlendFunction struct.  This enum
    /// is an argument to the AlphaBlend function.
    /// </summary>
    public enum BlendFlags : byte
    {
        /// <summary>
        /// this flag is defined to be 0;
        /// </summary>
        Zero = 0x00
    }
}
