/*
 * Wraps the native messaging store calls of pimstore.dll. String properties are read into a native
 * buffer, which TakeString copies into a managed string and then frees. Recipient lists cross the
 * boundary as single strings joined with ListSeparator: BuildRecipientLists builds them and
 * TakeList splits them. The static fields hold process-wide state: one ItemStore session that
 * GetSession creates on first use, and a count that OnItemOpened and OnItemReleased move up and
 * down. Every import in OutlookCommands returns an int status; the methods here pass each one to
 * PimInterop.CheckHResult, apart from FreeBuffer.
 */
namespace PimPropertyAccess
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using Microsoft.WindowsMobile.PocketOutlook;
    using PocketOutlookInterop;

    /// <summary>
    /// Reads and writes the properties of the messaging objects (accounts, message stores and
    /// messages) by property tag, and holds the messaging session of the process.
    /// </summary>
    internal static class ItemPropertyReader
    {
        /// <summary>
        /// Separates the entries of the recipient name and address lists.
        /// </summary>
        private const char ListSeparator = ';';

        /// <summary>
        /// The first GetSession call creates it, and it then lasts for the life of the process,
        /// because nothing in this class sets it back to null.
        /// </summary>
        private static OutlookNotifications.ItemStore session;

        /// <summary>
        /// Holds the number of OnItemOpened calls minus the number of OnItemReleased calls; for
        /// example, two opens and one release leave 1. Nothing here keeps it from going below zero.
        /// </summary>
        private static int openItems;

        /// <summary>
        /// EmailAccountHandle casts this to int and passes it as the kind argument of
        /// OpenMessageStore.
        /// </summary>
        internal enum MailStoreKind
        {
            Primary = 0
        }

        /// <summary>
        /// The kinds are numbered from 1, in the same To, CC, Bcc order as the three name and
        /// address pairs that SetRecipients takes.
        /// </summary>
        internal enum RecipientKind
        {
            To = 1,
            CC = 2,
            Bcc = 3
        }

        /// <summary>
        /// Each value is passed unchanged as the property tag of OutlookCommands.GetTimeProperty,
        /// so it must be a tag whose value the store returns as a double.
        /// </summary>
        internal enum TimeProperty : uint
        {
            Received = 0x0E060040,
            LastModified = 0x30080040
        }

        /// <summary>
        /// Store is the only member; ItemNotificationArgs carries it as the source of a reported
        /// change.
        /// </summary>
        internal enum EventSource
        {
            Store
        }

        /// <summary>
        /// The messaging session, opened on first use.
        /// </summary>
        internal static OutlookNotifications.ItemStore GetSession()
        {
            // The ItemStore is created only when something first asks for it, and every later call
            // returns that same instance.
            if (session == null)
            {
                session = new OutlookNotifications.ItemStore();
            }
            return session;
        }

        internal static string GetStringProperty(IntPtr handle, uint propertyTag)
        {
            // Starts at zero; the native call fills it with a buffer that the native side
            // allocated.
            IntPtr buffer = IntPtr.Zero;
            PimInterop.CheckHResult(OutlookCommands.GetStringProperty(handle, propertyTag, ref buffer));
            // TakeString copies the text before it frees the buffer, so the returned string stays
            // valid once the native memory is gone.
            return TakeString(ref buffer);
        }

        internal static void SetStringProperty(IntPtr handle, uint propertyTag, string value)
        {
            // Null is routed through NullToEmpty before the native call, and CharSet.Unicode on
            // the import marshals the string as UTF-16.
            PimInterop.CheckHResult(OutlookCommands.SetStringProperty(handle, propertyTag, PimInterop.NullToEmpty(value)));
        }

        internal static DateTime GetTimeProperty(IntPtr handle, TimeProperty property)
        {
            double value = 0;
            PimInterop.CheckHResult(OutlookCommands.GetTimeProperty(handle, (uint)property, ref value));
            // FromOADate reads the double as whole days from the OLE Automation epoch, with the
            // fraction giving the time of day; for example, 2.25 is two days and six hours after
            // the epoch. If the value is out of range, FromOADate throws ArgumentException.
            return DateTime.FromOADate(value);
        }

        /// <summary>
        /// Releases the message store that an account opened, if it opened one.
        /// </summary>
        internal static void ReleaseMailStore(PocketOutlookAccounts.EmailAccountHandle mailStore)
        {
            // A null handle means the account opened no store, so there is nothing to free.
            if (mailStore != null)
            {
                PimInterop.FreeHandle(ref mailStore.handle);
            }
        }

        /// <summary>
        /// Joins the addresses and the display names of the recipients, each list in the order of
        /// the collection.
        /// </summary>
        internal static void BuildRecipientLists(RecipientCollection recipients, ref string addresses, ref string names)
        {
            StringBuilder addressList = new StringBuilder();
            StringBuilder nameList = new StringBuilder();
            // The separator is empty for the first recipient and set after it, so neither list
            // starts with one. Two recipients a@x and b@y give "a@x;b@y", and an empty collection
            // leaves both results as empty strings.
            string separator = "";
            foreach (Recipient recipient in recipients)
            {
                // Both lists get one entry per recipient in the same order, so entry i of the
                // addresses and entry i of the names belong to the same recipient.
                addressList.Append(separator).Append(recipient.Address);
                nameList.Append(separator).Append(recipient.Name);
                separator = ListSeparator.ToString();
            }
            addresses = addressList.ToString();
            names = nameList.ToString();
        }

        /// <summary>
        /// Reads a list that the store returned, splits it and frees the buffer.
        /// </summary>
        internal static string[] TakeList(ref IntPtr buffer)
        {
            string list = TakeString(ref buffer);
            // String.Split on an empty string would return one empty element, so this case returns
            // an empty array instead. For example, "" gives no entries and "a;b" gives two.
            if (list.Length == 0)
            {
                return new string[0];
            }
            return list.Split(ListSeparator);
        }

        private static string TakeString(ref IntPtr buffer)
        {
            // PtrToStringUni reads UTF-16 text up to the terminating null and returns null for a
            // zero pointer; NullToEmpty is then applied to that result.
            string value = PimInterop.NullToEmpty(Marshal.PtrToStringUni(buffer));
            // The buffer is freed only after the copy is made, because reading it after FreeBuffer
            // would touch released memory.
            OutlookCommands.FreeBuffer(ref buffer);
            return value;
        }

        /// <summary>
        /// Keeps openItems in step with the items opened; OnItemReleased below lowers it by one.
        /// </summary>
        internal static void OnItemOpened()
        {
            openItems++;
        }

        internal static void OnItemReleased()
        {
            openItems--;
        }

        /// <summary>
        /// The native calls of the device's messaging store.
        /// </summary>
        internal static class OutlookCommands
        {
            /// <summary>
            /// Each import maps a managed method to a pimstore.dll entry point. SetLastError lets
            /// Marshal.GetLastWin32Error read the native error after a call. Parameters passed as
            /// ref IntPtr come back filled with handles or buffers that the native side created.
            /// </summary>
            [DllImport("pimstore.dll", EntryPoint = "OpenMessagingSession", SetLastError = true)]
            internal static extern int OpenSession(ref IntPtr session);
            [DllImport("pimstore.dll", EntryPoint = "ReleaseMessagingSession", SetLastError = true)]
            internal static extern int ReleaseSession(ref IntPtr session);
            [DllImport("pimstore.dll", EntryPoint = "ShutdownMessaging", SetLastError = true)]
            internal static extern int ShutdownMessaging();
            [DllImport("pimstore.dll", EntryPoint = "RegisterNotifications", SetLastError = true)]
            internal static extern int RegisterNotifications(IntPtr window);
            [DllImport("pimstore.dll", EntryPoint = "UnregisterNotifications", SetLastError = true)]
            internal static extern int UnregisterNotifications();
            [DllImport("pimstore.dll", EntryPoint = "FreeNotification", SetLastError = true)]
            internal static extern int FreeNotification(ref IntPtr notification);
            [DllImport("pimstore.dll", EntryPoint = "GetAccountCount", SetLastError = true)]
            internal static extern int GetAccountCount(IntPtr session, ref int count);
            [DllImport("pimstore.dll", EntryPoint = "OpenAccount", SetLastError = true)]
            internal static extern int OpenAccount(IntPtr session, int index, ref IntPtr account);
            [DllImport("pimstore.dll", EntryPoint = "OpenSmsAccount", SetLastError = true)]
            internal static extern int OpenSmsAccount(IntPtr session, ref IntPtr account);
            [DllImport("pimstore.dll", EntryPoint = "OpenMessageStore", SetLastError = true)]
            internal static extern int OpenMessageStore(IntPtr account, int kind, ref IntPtr store);
            /// <summary>
            /// Both entry ids are passed with their byte sizes, and the outcome of the comparison
            /// is written into result.
            /// </summary>
            [DllImport("pimstore.dll", EntryPoint = "CompareEntryIds", SetLastError = true)]
            internal static extern int CompareEntryIds(IntPtr session, uint size1, IntPtr entryId1, uint size2, IntPtr entryId2, uint flags, ref uint result);
            [DllImport("pimstore.dll", EntryPoint = "FreeEntryId", SetLastError = true)]
            internal static extern int FreeEntryId(ref IntPtr entryId);
            [DllImport("pimstore.dll", EntryPoint = "CopyEntryId", SetLastError = true)]
            internal static extern int CopyEntryId(IntPtr entryId, uint size, ref IntPtr copy);
            [DllImport("pimstore.dll", EntryPoint = "GetEntryId", SetLastError = true)]
            internal static extern int GetEntryId(IntPtr handle, ref IntPtr entryId, ref uint size);
            [DllImport("pimstore.dll", EntryPoint = "OpenEntry", SetLastError = true)]
            internal static extern int OpenEntry(IntPtr session, IntPtr entryId, uint size, ref uint objectType, ref IntPtr handle);
            [DllImport("pimstore.dll", EntryPoint = "CreateMessage", SetLastError = true)]
            internal static extern int CreateMessage(IntPtr store, uint flags, ref IntPtr message);
            [DllImport("pimstore.dll", EntryPoint = "GetStringProperty", SetLastError = true)]
            internal static extern int GetStringProperty(IntPtr handle, uint propertyTag, ref IntPtr buffer);
            [DllImport("pimstore.dll", EntryPoint = "SetStringProperty", CharSet = CharSet.Unicode, SetLastError = true)]
            internal static extern int SetStringProperty(IntPtr handle, uint propertyTag, string value);
            /// <summary>
            /// The managed name differs from the entry point, GetDateProperty. The value comes back
            /// as a double, which GetTimeProperty above turns into a DateTime.
            /// </summary>
            [DllImport("pimstore.dll", EntryPoint = "GetDateProperty", SetLastError = true)]
            internal static extern int GetTimeProperty(IntPtr handle, uint propertyTag, ref double value);
            [DllImport("pimstore.dll", EntryPoint = "GetUIntProperty", SetLastError = true)]
            internal static extern int GetUIntProperty(IntPtr handle, uint propertyTag, ref uint value);
            [DllImport("pimstore.dll", EntryPoint = "SetUIntProperty", SetLastError = true)]
            internal static extern int SetUIntProperty(IntPtr handle, uint propertyTag, uint value);
            [DllImport("pimstore.dll", EntryPoint = "GetBody", SetLastError = true)]
            internal static extern int GetBody(IntPtr message, ref uint length, ref IntPtr buffer);
            [DllImport("pimstore.dll", EntryPoint = "SetBody", CharSet = CharSet.Unicode, SetLastError = true)]
            internal static extern int SetBody(IntPtr message, string body);
            [DllImport("pimstore.dll", EntryPoint = "FreeBuffer", SetLastError = true)]
            internal static extern int FreeBuffer(ref IntPtr buffer);
            /// <summary>
            /// Names and addresses come back as separate native buffers, which are in the form that
            /// TakeList splits and frees.
            /// </summary>
            [DllImport("pimstore.dll", EntryPoint = "GetRecipients", SetLastError = true)]
            internal static extern int GetRecipients(IntPtr message, int kind, ref IntPtr names, ref IntPtr addresses);
            [DllImport("pimstore.dll", EntryPoint = "SetRecipients", CharSet = CharSet.Unicode, SetLastError = true)]
            internal static extern int SetRecipients(IntPtr message, string toNames, string toAddresses, string ccNames, string ccAddresses, string bccNames, string bccAddresses);
            [DllImport("pimstore.dll", EntryPoint = "AddAttachments", CharSet = CharSet.Unicode, SetLastError = true)]
            internal static extern int AddAttachments(string names, int count, IntPtr message);
            [DllImport("pimstore.dll", EntryPoint = "MoveMessage", SetLastError = true)]
            internal static extern int MoveMessage(IntPtr fromStore, IntPtr toStore, IntPtr message, int flags);
            [DllImport("pimstore.dll", EntryPoint = "SubmitMessage", SetLastError = true)]
            internal static extern int SubmitMessage(IntPtr message);
        }
    }
}
