using System;
using Microsoft.WindowsMobile.PocketOutlook;

namespace SmsHandles
{
    internal class SessionHandle : IDisposable
    {
		private SmsAccount smsAccount;

        #region Construction and Destruction

		#region Destructor

        /// <summary>
        /// Ensure that the Dispose function is called by the garbage collector
        /// if the consumer did not call it.
        /// </summary>
        ~SessionHandle()
        {
            // Dispose is reached from here as well as from consumers, so it may run twice for the
            // same object.
            Dispose();
        }

		#endregion

        #endregion

        /// <summary>
        /// Call this function prior to accessing the handle to ensure that
        /// the object has not been disposed. Will throw a NullReferenceException
        /// if the object is not longer valid due to deletion.
        /// </summary>
        private void EnsureValid()
        {
            // Throws when CheckValid reports false; GetName calls this before reading through
            // Handle.
            if (!CheckValid())
				throw new NullReferenceException(TextHelper.DecodeBase64Unicode("VABoAGkAcwAgAG8AYgBqAGUAYwB0ACAAaQBzACAAbgBvACAAbABvAG4AZwBlAHIAIAB2AGEAbABpAGQALAAgAGkAdAAgAGgAYQBzACAAYgBlAGUAbgAgAGQAZQBsAGUAdABlAGQA"));
        }

        /// <summary>
        /// Returns whether the object is still valid for use.
        /// </summary>
        internal bool CheckValid()
        {
            // Once the account no longer owns the handle the object stays invalid; nothing in this
            // class turns it back to valid.
            if(!smsAccount.GetOwnsHandle())
				isValid = false;
            return isValid;
        }

        /// <summary>
        /// A true value only sticks while the account still owns the handle; otherwise the flag is
        /// forced to false.
        /// </summary>
        internal void SetValid(bool value)
        {
            if (!smsAccount.GetOwnsHandle())
                isValid = false;
            else
                isValid = value;
        }

		public string GetName()
		{
			EnsureValid();
			// Reads a fixed property id through Handle, only after the validity check above has
			// passed.
			return PimPropertyAccess.ItemPropertyReader.GetStringProperty(Handle, 805371935u);
		}

		internal nint Handle;
		private bool isValid;
		#region IDisposable Members

		/// <summary>
		/// Publicly accessible function to enable consumers to release the
		/// object once they are done with it, without waiting.
		/// </summary>
		public void Dispose()
		{
			PocketOutlookInterop.PimInterop.FreeHandle(ref Handle);
			// The finalizer is suppressed only after the handle has been passed to FreeHandle.
			GC.SuppressFinalize(this);
		}
		#endregion
    }
}
