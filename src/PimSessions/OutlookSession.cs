/*
 * Opens a Pocket Outlook session through ordinal imports from pimstore.dll, builds the contact,
 * appointment and task folder wrappers from the session handle, and keeps a table mapping item ids
 * to native handles. The folders are created once in the constructor and handed out by the
 * getters. Dispose, or the finalizer if Dispose is never called, releases the handle table, logs
 * off and closes the session, and the disposed flag keeps that from running a second time.
 */
namespace PimSessions
{
    using Microsoft.WindowsMobile.PocketOutlook;
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    internal class OutlookSession : IDisposable
    {
        /// <summary>
        /// Native session handle filled by Open; the folder wrappers and the native calls receive
        /// it, so it has to stay valid until Close in Dispose.
        /// </summary>
        internal IntPtr Handle;
        private bool disposed;
        private ContactFolder contactFolder;
        private AppointmentFolder appointmentFolder;
        private TaskFolder taskFolder;
        private global::PimHandles.ItemHandleTable handleTable;

        /// <summary>
        /// Opens the Pocket Outlook session and its contact, calendar and task folders.
        /// </summary>
        internal OutlookSession()
        {
            // Open has to succeed before the folders are built, since they are constructed from
            // Handle; its result goes through CheckHResult first.
            global::PocketOutlookInterop.PimInterop.CheckHResult(NativeMethods.Open(ref Handle));
            handleTable = new global::PimHandles.ItemHandleTable();
            contactFolder = new ContactFolder(Handle);
            appointmentFolder = new AppointmentFolder(Handle);
            taskFolder = new TaskFolder(Handle);
        }

        [DebuggerStepThrough]
        public ContactFolder GetContactFolder()
        {
            return contactFolder;
        }

        [DebuggerStepThrough]
        public AppointmentFolder GetAppointmentFolder()
        {
            return appointmentFolder;
        }

        [DebuggerStepThrough]
        public TaskFolder GetTaskFolder()
        {
            return taskFolder;
        }

        ~OutlookSession()
        {
            Dispose(false);
        }

        /// <summary>
        /// Looks up the native handle stored for an item id in the shared table that SetItemHandle
        /// writes to and that Dispose empties with ReleaseAll.
        /// </summary>
        internal IntPtr GetItemHandle(ItemId anid)
        {
            return handleTable.GetHandle(anid);
        }

        internal void SetItemHandle(ItemId anid, IntPtr ahwnd)
        {
            handleTable.SetHandle(anid, ahwnd);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected internal virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Folders are disposed only on an explicit Dispose; on the finalizer path they are
                // skipped, since other managed objects may already have been finalized.
                if (disposing)
                {
                    contactFolder.Dispose();
                    appointmentFolder.Dispose();
                    taskFolder.Dispose();
                }
                // Handle table release, logoff and close run on both paths, with Close after
                // Logoff; if CheckHResult throws on the Logoff result, Close and the disposed flag
                // are not reached.
                handleTable.ReleaseAll();
                global::PocketOutlookInterop.PimInterop.CheckHResult(NativeMethods.Logoff(Handle));
                NativeMethods.Close(Handle);
                disposed = true;
                // Suppressing finalization after cleanup keeps the finalizer from running
                // Dispose(false) again.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Entry points are bound by ordinal rather than by name; the int results of Open and
        /// Logoff are the codes passed to CheckHResult.
        /// </summary>
        internal sealed class NativeMethods
        {
            [DllImport("pimstore.dll", SetLastError=true, EntryPoint="#38")]
            public static extern int Close(IntPtr session);
            [DllImport("pimstore.dll", SetLastError=true, EntryPoint="#78")]
            public static extern int Open(ref IntPtr session);
            [DllImport("pimstore.dll", SetLastError=true, EntryPoint="#85")]
            public static extern int SetOption(IntPtr session, int option);
            [DllImport("pimstore.dll", SetLastError=true, EntryPoint="#84")]
            public static extern int Logoff(IntPtr session);
            [DllImport("pimstore.dll", SetLastError=true, EntryPoint="#82")]
            public static extern int GetFolder(IntPtr session, int folderId, ref IntPtr folder);
            [DllImport("pimstore.dll", SetLastError=true, EntryPoint="#39")]
            public static extern int ReleaseHandle(IntPtr handle);
        }
    }
}
