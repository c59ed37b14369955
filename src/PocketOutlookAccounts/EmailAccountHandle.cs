namespace PocketOutlookAccounts
{
    using System;
    using Microsoft.WindowsMobile.PocketOutlook;
    using PimPropertyAccess;

    /// <summary>
    /// The message store of an e-mail account, opened when the handle is created and released by
    /// ItemPropertyReader.ReleaseMailStore.
    /// </summary>
    internal class EmailAccountHandle
    {
        internal EmailAccount account;
        internal IntPtr handle;

        internal EmailAccountHandle(EmailAccount account, ItemPropertyReader.MailStoreKind kind)
        {
            this.account = account;
            PocketOutlookInterop.PimInterop.CheckHResult(ItemPropertyReader.OutlookCommands.OpenMessageStore(account.handle, (int)kind, ref handle));
        }
    }
}
