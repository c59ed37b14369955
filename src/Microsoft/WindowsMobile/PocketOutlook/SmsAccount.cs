/*
 * Text message account built on Account; its constructor passes the native pointer, id and mail
 * store on unchanged.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    /// <summary>
    /// The device's text message account.
    /// </summary>
    public class SmsAccount : Account {
        internal SmsAccount(IntPtr accountPtr, ItemId AccountId, OutlookNotifications.ItemStore mailStore) : 
                base(accountPtr, AccountId, mailStore) {
        }

        static SmsAccount() {
        }
    }
}
