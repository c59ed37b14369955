/*
 * Four one-byte blend settings laid out in their declared order for passing to native code.
 */
namespace DalbeRex.PPC
{
    using System.Runtime.InteropServices;

    [global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential)]
    public struct BlendFunction
    {
        public byte BlendOp;
        public byte BlendFlags;
        public byte SourceConstantAlpha;
        public byte AlphaFormat;
    }
}
