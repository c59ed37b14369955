namespace PimHandles
{
    using System;
    using System.Collections;
    using Microsoft.WindowsMobile.PocketOutlook;

    /// <summary>
    /// The native handles of the items that the session opened by id, one per id; the session
    /// releases them all when it ends.
    /// </summary>
    internal class ItemHandleTable
    {
        private Hashtable handles = new Hashtable();

        internal IntPtr GetHandle(ItemId id)
        {
            object handle = handles[id];
            return handle == null ? IntPtr.Zero : (IntPtr)handle;
        }

        internal void SetHandle(ItemId id, IntPtr handle)
        {
            handles[id] = handle;
        }

        internal void ReleaseAll()
        {
            foreach (IntPtr handle in handles.Values)
            {
                PimSessions.OutlookSession.NativeMethods.ReleaseHandle(handle);
            }
            handles.Clear();
        }
    }
}
