using System;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using Microsoft.WindowsMobile.PocketOutlook.MessageInterception;
using Message = Microsoft.WindowsCE.Forms.Message;

namespace OutlookNotifications
{
	/// <summary>
	/// Holds the native item store session, the accounts on the device and
	/// passes on the item change notifications sent by Pocket Outlook.
	/// </summary>
	internal class ItemStore : IDisposable
	{
        /// <summary>
        /// Opens the messaging session, reads the e-mail accounts and the SMS account, and
        /// registers the notification window with the store.
        /// </summary>
        internal ItemStore()
        {
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.OpenSession(ref NativeHandle));
            _emailAccounts = new EmailAccountCollection();
            int count = 0;
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetAccountCount(NativeHandle, ref count));
            for (int i = 0; i < count; i++)
            {
                IntPtr account = IntPtr.Zero;
                PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.OpenAccount(NativeHandle, i, ref account));
                _emailAccounts.AddAccount(new EmailAccount(account, GetAccountId(account), this));
            }
            IntPtr smsAccount = IntPtr.Zero;
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.OpenSmsAccount(NativeHandle, ref smsAccount);
            if (smsAccount != IntPtr.Zero)
                _smsAccount = new SmsAccount(smsAccount, GetAccountId(smsAccount), this);
            _notificationWindow = new NotificationWindow();
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.RegisterNotifications(_notificationWindow.Hwnd));
            IsRegistered = true;
            ItemChanged += _sessionAccounts_ItemDeleted;
        }

        private static ItemId GetAccountId(IntPtr account)
        {
            IntPtr entryId = IntPtr.Zero;
            uint size = 0;
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetEntryId(account, ref entryId, ref size));
            return new ItemId(entryId, size);
        }

        /// <summary>
        /// Passes false so that managed members, which may already be finalized, are left alone and
        /// only the native release runs.
        /// </summary>
        ~ItemStore()
        {
            // Finalizer calls Dispose(false)
            Dispose(false);
        }

        #region IDisposable Members

        /// <summary>
        /// Allows for deterministic release of the session.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected internal virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                // Set before any release so a repeated call, from Dispose or from the finalizer,
                // does nothing.
                IsDisposed = true;
                
                if (disposing)
                {
                    // The SMS account may be null; the other two members are disposed without a
                    // check, so both must be set before Dispose(true) runs.
                    if(_smsAccount !=null)
                        _smsAccount.Dispose();
                    _notificationWindow.Dispose();
                    _emailAccounts.Dispose();
                }
                // Release the native resources.
                if (IsRegistered)
                    PimPropertyAccess.ItemPropertyReader.OutlookCommands.UnregisterNotifications();
                
                // Outside the disposing branch, so the native handle is released on both the
                // Dispose and the finalizer path.
                PimPropertyAccess.ItemPropertyReader.OutlookCommands.ReleaseSession(ref NativeHandle);
				PimPropertyAccess.ItemPropertyReader.OutlookCommands.ShutdownMessaging();
                
            }
        }
        #endregion


		#region CPA COM Bindings

    	public nint NativeHandle;
        /// <summary>
        /// Only when true is the unregistering call made during Dispose.
        /// </summary>
        internal bool IsRegistered;
        public bool IsDisposed;


		#endregion
		
		/// <summary>
		/// Gets the current accounts configured on the device.
		/// </summary>
		public EmailAccountCollection GetEmailAccounts()
		{
			// The collection is returned as held; disposing this session disposes the same
			// collection.
			return _emailAccounts;
		}


		/// <summary>
		/// Returns the SMS account on the device.
		/// </summary>
		public SmsAccount GetSmsAccount()
		{
			// May be null, the case Dispose checks for.
			return _smsAccount;
		}

		/// <summary>
		/// The current accounts configured on the device.
		/// </summary>
		private EmailAccountCollection _emailAccounts;
		/// <summary>
		/// Reference to the SMS account on the device.
		/// </summary>
		private SmsAccount _smsAccount;
		private NotificationWindow _notificationWindow;

		#region Appointment/Task event handling
        
		/// <summary>
		/// Raised when Pocket Outlook reports a change of an item.
		/// </summary>
		public event ItemChangedHandler ItemChanged
		{
			// Handlers are attached to the hidden notification window and are raised from its
			// WndProc during message dispatch.
			add{ _notificationWindow.ChangeRaised += value;}
			remove{_notificationWindow.ChangeRaised -= value;}
		}

        /// <summary>
        /// Handles only notifications from one event source. The first email account with a
        /// matching id is flagged and the search stops; the SMS account is checked only when no
        /// email account matched.
        /// </summary>
        private void _sessionAccounts_ItemDeleted(object sender, ItemNotificationArgs e)
        {
            if (e.GetSource() == PimPropertyAccess.ItemPropertyReader.EventSource.Store)
            {
                foreach (EmailAccount account in _emailAccounts)
                {
                    if (e.GetItemId() == account.GetItemId())
                    {
                        // Sets the deleted flag appropriately.
                        account.SetOwnsHandle(false);
                        return;
                    }
                }
                // The message may be from the SMS account
                if (_smsAccount != null && _smsAccount.GetItemId() == e.GetItemId())
                    _smsAccount.SetOwnsHandle(false);
            }
        }

		#region NotificationData and NotificationWindow classes

        /// <summary>
        /// Field order and types mirror the native block read by PtrToStructure; reordering or
        /// resizing a field shifts every field after it.
        /// </summary>
        private struct NotificationData : IDisposable
        {
			public uint EntryIdSize;
            public IntPtr EntryIdPointer;
            public uint Flags;
            public uint ChangeMask;
            public IntPtr FolderIdPointer;
            public uint FolderIdSize;
            public IntPtr ExtraPointer;
            public uint ExtraSize;
            public IntPtr DataPointer;
            public uint DataSize;

			#region IDisposable Members

			/// <summary>
			/// Owns nothing; the struct only holds pointer values copied out of the message.
			/// </summary>
			public void Dispose()
			{
			}

			#endregion
        }

		/// <summary>
		/// Represents a messageWindow intended to recieve Appointment object notifications
		/// </summary>
        private class NotificationWindow : MessageWindow,IDisposable
        {
            internal event ItemChangedHandler ChangeRaised;
            private IntPtr _handle = IntPtr.Zero;
			private bool _disposed = false;
            protected System.Collections.Queue _queue = null;

			#region Constructors
			~NotificationWindow()
			{
				// Finalizer calls Dispose()
				this.Dispose();
			}
			#endregion

            /// <summary>
            /// Handles Appointment events (added, deleted, changed)
            /// </summary>
            /// <param name="e"></param>
            protected override void WndProc(ref Message e)
            {
                // Only message 32770 with WParam 1 is treated as an item notification; every other
                // message goes straight to the base handler.
                if ((e.Msg == 32770) && ((int)e.WParam == 1))
                {
                    ItemNotificationArgs srvNotification;

                    // Calling PtrToStructure will fill all the fields
                    // of mesg with the various data
                    // from the native window message
                    NotificationData mesg = (NotificationData)
                        (Marshal.PtrToStructure(
                        e.LParam,
                        typeof(NotificationData)));

                    srvNotification = new ItemNotificationArgs();
                    srvNotification.SetItemId(new ItemId(mesg.EntryIdPointer, mesg.EntryIdSize));
                    srvNotification.SetData(null);
                    // Tagged with the same source value that the deleted-item handler filters on.
                    srvNotification.SetSource(PimPropertyAccess.ItemPropertyReader.EventSource.Store);

                    IntPtr lpData = e.LParam;
                    // Keep this after the notification has been built from mesg, so that every
                    // read from the LParam block comes before this call.
                    PimPropertyAccess.ItemPropertyReader.OutlookCommands.FreeNotification(ref lpData);

					// With no subscribers the notification is built and dropped.
					if (ChangeRaised != null)
					{
						ChangeRaised (this, srvNotification);
					}
                }   

                // The base handler runs for every message, handled notifications included.
                base.WndProc(ref e);
            }

			#region IDisposable Members

			public void Dispose()
			{
				// The flag makes repeated calls, including the one from the finalizer, do nothing.
				if (!this._disposed)
				{
					PocketOutlookInterop.PimInterop.FreeHandle(ref  _handle);
					base.Dispose();
					GC.SuppressFinalize(this);
					_disposed = true;
				}
			}

			#endregion
		}

		#endregion

		#endregion
	}
}
