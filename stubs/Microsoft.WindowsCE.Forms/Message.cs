// Stand-in for the Message struct of the .NET Compact Framework's Microsoft.WindowsCE.Forms: a
// window message as MessageWindow.SendMessage and PostMessage deliver it.
namespace Microsoft.WindowsCE.Forms
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct Message
    {
        public IntPtr HWnd;
        public int Msg;
        public IntPtr WParam;
        public IntPtr LParam;
    }
}
