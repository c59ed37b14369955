/*
 * Holds a native PIM handle with its item id and store, reads the account name through that
 * handle, and frees the handle at most once from Dispose or the finalizer, but only while the
 * account owns it.
 */
using System;
using PimInterop = PocketOutlookInterop.PimInterop;
using ItemStore = OutlookNotifications.ItemStore;
using ItemPropertyReader = PimPropertyAccess.ItemPropertyReader;

namespace Microsoft.WindowsMobile.PocketOutlook
{
	public class Account : IDisposable
	{
		internal ItemStore store;

		internal IntPtr handle;

		private bool ownsHandle;

		private bool disposed;

		private ItemId itemId;

		public string Name
		{
			get
			{
				// Reads through the current handle, which Dispose resets to zero when the account
				// owned it.
				return ItemPropertyReader.GetStringProperty(handle, 805371935u);
			}
		}

		internal Account(IntPtr handle, ItemId itemId, ItemStore store)
		{
			this.handle = handle;
			this.itemId = itemId;
			this.store = store;
			ownsHandle = true;
		}

		~Account()
		{
			Dispose(false);
		}

		internal bool GetOwnsHandle()
		{
			return ownsHandle;
		}

		internal void SetOwnsHandle(bool value)
		{
			ownsHandle = value;
		}

		internal bool GetDisposed()
		{
			return disposed;
		}

		internal void SetDisposed(bool value)
		{
			disposed = value;
		}

		internal ItemId GetItemId()
		{
			return itemId;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				// Marked first so that later calls from Dispose or the finalizer skip the release.
				disposed = true;
				if (ownsHandle)
					PimInterop.FreeHandle(ref handle);
				SetOwnsHandle(false);
			}
		}
	}
}
