// Stand-in for MessageWindow of the .NET Compact Framework's Microsoft.WindowsCE.Forms, which
// this machine does not have. A window is known by its Hwnd, and SendMessage or PostMessage hands
// a message to the WndProc of the live window that the message names.
namespace Microsoft.WindowsCE.Forms
{
    using System;
    using System.Collections;

    public class MessageWindow : IDisposable
    {
        private static readonly Hashtable windows = new Hashtable();
        private static int lastHwnd;
        private readonly IntPtr hwnd;

        public MessageWindow()
        {
            lock (windows)
            {
                hwnd = new IntPtr(++lastHwnd);
                windows[hwnd] = new WeakReference(this);
            }
        }

        public IntPtr Hwnd
        {
            get { return hwnd; }
        }

        protected virtual void WndProc(ref Message m)
        {
        }

        /// <summary>
        /// Destroys the window: messages for it are dropped from now on.
        /// </summary>
        public void Dispose()
        {
            lock (windows)
                windows.Remove(hwnd);
        }

        /// <summary>
        /// Delivers the message to its window's WndProc; a message for a window that no longer
        /// lives is dropped.
        /// </summary>
        public static void SendMessage(ref Message m)
        {
            MessageWindow window;
            lock (windows)
            {
                WeakReference reference = (WeakReference)windows[m.HWnd];
                window = reference == null ? null : (MessageWindow)reference.Target;
                if (window == null)
                    windows.Remove(m.HWnd);
            }
            if (window != null)
                window.WndProc(ref m);
        }

        /// <summary>
        /// There is no message queue here, so a posted message is delivered at once.
        /// </summary>
        public static void PostMessage(ref Message m)
        {
            SendMessage(ref m);
        }
    }
}
