/*
 * Wraps a mail account whose members first call GetOwnsHandle. That check throws
 * NullReferenceException once the base account no longer owns its handle. GetMailStore opens the
 * primary mail store on first use and caches its handle, which Send and EmailMessage use to pick
 * and compare stores. Dispose(true) releases that store before the base disposal runs.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    public class EmailAccount : Account {
        private PocketOutlookAccounts.EmailAccountHandle mailStoreHandle;
        internal EmailAccount(IntPtr accountPtr, ItemId AccountId, OutlookNotifications.ItemStore mailStore) : 
                base(accountPtr, AccountId, mailStore) {
        }

        static EmailAccount() {
        }

        public string Transport {
            get {
                this.GetOwnsHandle();
                // Reads a string property of the account handle, identified by its numeric tag.
                return PimPropertyAccess.ItemPropertyReader.GetStringProperty(handle, 2165768223);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal PocketOutlookAccounts.EmailAccountHandle GetMailStore() {
            this.GetOwnsHandle();
            // Created once; later calls return the same object, so EmailMessage's handle
            // comparisons see one value per account.
            if ((mailStoreHandle == null)) {
                mailStoreHandle = new PocketOutlookAccounts.EmailAccountHandle(this, PimPropertyAccess.ItemPropertyReader.MailStoreKind.Primary);
            }
            return mailStoreHandle;
        }

        public void Send(EmailMessage message) {
            this.GetOwnsHandle();
            message.Send(this);
        }

        internal new void GetOwnsHandle() {
            if ((base.GetOwnsHandle() == false)) {
                throw new System.NullReferenceException(TextHelper.DecodeBase64Unicode("VABoAGkAcwAgAG8AYgBqAGUAYwB0ACAAaQBzACAAbgBvACAAbABvAG4AZwBlAHIAIAB2AGEAbABpAGQALAAgAGkAdAAgAGgAYQBzACAAYgBlAGUAbgAgAGQAZQBsAGUAdABlAGQA"));
            }
        }

        protected override void Dispose(bool disposing) {
            // The store is released only on an explicit dispose of an account not yet disposed.
            // The finalizer path leaves it to the base.
            if ((this.GetDisposed() == false)) {
                if (disposing) {
                    PimPropertyAccess.ItemPropertyReader.ReleaseMailStore(mailStoreHandle);
                }
            }
            base.Dispose(disposing);
        }
    }
}
