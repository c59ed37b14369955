/*
 * Builds an email in managed fields and submits it through native messaging calls, or reads a
 * stored message back into those fields. A new message starts Unsent and points at the first
 * account's mail store. Send creates or reopens the native message and writes subject, body,
 * importance, sensitivity and recipients. It moves the message to the sending account's store when
 * that differs, then adds attachments, saves the read flag and submits. Finally it frees the
 * native item and its id. The ItemId constructor opens the stored message, copies its properties,
 * then releases the native item, so later setters change only the managed copy.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    public class EmailMessage : Message {
        private RecipientCollection toRecipients;
        private RecipientCollection ccRecipients;
        private RecipientCollection bccRecipients;
        /// <summary>
        /// Handle of the mail store the native message lives in. Send compares it with the sending
        /// account's store to decide whether to move the message.
        /// </summary>
        private PocketOutlookAccounts.EmailAccountHandle mailStore;
        private string subject = "";
        private string bodyText = "";
        private Importance importance = Microsoft.WindowsMobile.PocketOutlook.Importance.Normal;
        private Sensitivity sensitivity = Microsoft.WindowsMobile.PocketOutlook.Sensitivity.Normal;
        private AttachmentCollection attachments = null;
        public EmailMessage() {
            // Needs at least one account: with none, the collection's integer indexer throws
            // IndexOutOfRangeException because 0 > 0 is false.
            mailStore = PimPropertyAccess.ItemPropertyReader.GetSession().GetEmailAccounts()[0].GetMailStore();
        }

        internal EmailMessage(ItemId id) : 
                base(id) {
            // Marking the message Existing makes Send reject it with a PocketOutlookException.
            State = Message.ItemState.Existing;
            // Opens the native item into ItemPointer, which every property read below depends on
            // until ReleaseHandle.
            this.LoadItemId();
            this.LoadProperties();
            mailStore = PimPropertyAccess.ItemPropertyReader.GetSession().GetEmailAccounts()[0].GetMailStore();
            toRecipients = new RecipientCollection(this, PimPropertyAccess.ItemPropertyReader.RecipientKind.To);
            ccRecipients = new RecipientCollection(this, PimPropertyAccess.ItemPropertyReader.RecipientKind.CC);
            bccRecipients = new RecipientCollection(this, PimPropertyAccess.ItemPropertyReader.RecipientKind.Bcc);
            subject = PimPropertyAccess.ItemPropertyReader.GetStringProperty(ItemPointer, 3604511);
            IntPtr ptr = new IntPtr(0);
            uint length = 0;
            // The native call allocates the body buffer; it is copied into a managed string and
            // then freed.
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetBody(ItemPointer, ref length, ref ptr));
            bodyText = Marshal.PtrToStringUni(ptr);
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.FreeBuffer(ref ptr);
            uint flags = 0;
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetUIntProperty(ItemPointer, 1507331, ref flags);
            // The raw value is cast without a range check, so a value outside the enum still comes
            // through.
            importance = ((Microsoft.WindowsMobile.PocketOutlook.Importance)(flags));
            uint sensFlags = 0;
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetUIntProperty(ItemPointer, 3014659, ref sensFlags);
            sensitivity = ((Microsoft.WindowsMobile.PocketOutlook.Sensitivity)(sensFlags));
            // Only the native item is released; the ItemId is kept for comparison and later
            // disposal.
            this.ReleaseHandle();
        }

        static EmailMessage() {
        }

        public RecipientCollection To {
            get {
                // Created on first access for new messages, while the ItemId constructor fills all
                // three recipient lists up front.
                if ((toRecipients == null)) {
                    toRecipients = new RecipientCollection(this, PimPropertyAccess.ItemPropertyReader.RecipientKind.To);
                }
                return toRecipients;
            }
        }

        public RecipientCollection CC {
            get {
                if ((ccRecipients == null)) {
                    ccRecipients = new RecipientCollection(this, PimPropertyAccess.ItemPropertyReader.RecipientKind.CC);
                }
                return ccRecipients;
            }
        }

        public RecipientCollection Bcc {
            get {
                if ((bccRecipients == null)) {
                    bccRecipients = new RecipientCollection(this, PimPropertyAccess.ItemPropertyReader.RecipientKind.Bcc);
                }
                return bccRecipients;
            }
        }

        public string Subject {
            get {
                return subject;
            }
            set {
                subject = value;
            }
        }

        public string BodyText {
            get {
                return bodyText;
            }
            set {
                bodyText = value;
            }
        }

        public AttachmentCollection Attachments {
            get {
                if ((attachments == null)) {
                    // Starts empty, and nothing here loads the attachments of a stored message.
                    attachments = new AttachmentCollection();
                }
                return attachments;
            }
        }

        public Importance Importance {
            get {
                return importance;
            }
            set {
                importance = value;
            }
        }

        public Sensitivity Sensitivity {
            get {
                return sensitivity;
            }
            set {
                sensitivity = value;
            }
        }

        public void Send(EmailAccount account) {
            if ((State == Message.ItemState.Unsent)) {
                // A message without an id gets a new native message in the first account's store.
                // One with an id reopens its stored entry.
                if ((this.ItemId == null)) {
                    this.BindItemId(PimPropertyAccess.ItemPropertyReader.GetSession().GetEmailAccounts()[0].GetMailStore().handle);
                }
                else {
                    this.LoadItemId();
                }
                // Must follow the open above, since PrepareForSend works through ItemPointer and
                // mailStore.
                this.PrepareForSend();
                PimPropertyAccess.ItemPropertyReader.SetStringProperty(ItemPointer, 3604511, subject);
                PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.SetBody(ItemPointer, bodyText));
                PimPropertyAccess.ItemPropertyReader.OutlookCommands.SetUIntProperty(ItemPointer, 1507331, ((uint)(importance)));
                PimPropertyAccess.ItemPropertyReader.OutlookCommands.SetUIntProperty(ItemPointer, 3014659, ((uint)(sensitivity)));
                this.SaveRecipients();
                // The message was created in mailStore, so sending through another account first
                // moves it into that account's store.
                if ((mailStore.handle != account.GetMailStore().handle)) {
                    PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.MoveMessage(mailStore.handle, account.GetMailStore().handle, ItemPointer, 1));
                }
                // From here on mailStore is the sending account's store, and the string copy that
                // follows reads from that account.
                mailStore = account.GetMailStore();
                string rtfBody = PimPropertyAccess.ItemPropertyReader.GetStringProperty(mailStore.account.handle, 805503007);
                PimPropertyAccess.ItemPropertyReader.SetStringProperty(ItemPointer, 203358239, rtfBody);
                StringBuilder builder = new StringBuilder();
                // Each attachment name is followed by a separator string, and the native call gets
                // the joined names plus the count.
                if ((Attachments.Count > 0)) {
                    foreach (Attachment att in Attachments) {
                        builder.Append(att.Name);
                        builder.Append(TextHelper.DecodeBase64Unicode("AAA="));
                    }
                    // Any failure while attaching is reported as a PocketOutlookException.
                    try {
                        PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.AddAttachments(builder.ToString(), Attachments.Count, ItemPointer));
                    }
                    catch {
                        throw new PocketOutlookException(TextHelper.DecodeBase64Unicode("RQByAHIAbwByACAAYQB0AHQAYQBjAGgAaQBuAGcAIABmAGkAbABlAHMAIAB0AG8AIAB0AGgAZQAgAG0AZQBzAHMAYQBnAGUAIAB0AG8AIABiAGUAIABzAGUAbgB0AC4A"));
                    }
                }
                this.SaveReadFlag();
                PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.SubmitMessage(ItemPointer));
                // After submission the native item and id are freed. State stays Unsent, so a
                // second Send finds no id and creates a fresh native message.
                this.ReleaseHandle();
                this.DisposeItemId();
            }
            else {
                throw new PocketOutlookException(TextHelper.DecodeBase64Unicode("TwBuAGwAeQAgAG0AZQBzAHMAYQBnAGUAcwAgAHQAaABhAHQAIABoAGEAdgBlACAAYgBlAGUAbgAgAGMAcgBlAGEAdABlAGQAIAB0AGgAcgBvAHUAZwBoACAAbgBlAHcAIABFAE0AYQBpAGwATQBlAHMAcwBhAGcAZQAoACkAIABjAGEAbgAgAGIAZQAgAHMAZQBuAHQALgA="));
            }
        }

        public void Send(string accountName) {
            // Looks the account up by its exact, case-sensitive name. No match yields null, which
            // becomes an ArgumentException.
            EmailAccount account = PimPropertyAccess.ItemPropertyReader.GetSession().GetEmailAccounts()[accountName];
            if ((account == null)) {
                throw new ArgumentException(TextHelper.DecodeBase64Unicode("SQBuAGMAbwByAHIAZQBjAHQAIABhAGMAYwBvAHUAbgB0ACAAbgBhAG0AZQA="));
            }
            this.Send(account);
        }

        /// <summary>
        /// Each recipient kind is turned into an address string and a name string. All six strings
        /// then go to the native item in one call.
        /// </summary>
        internal void SaveRecipients() {
            string toStr = "";
            string toName = "";
            string ccStr = "";
            string ccName = "";
            string bccStr = "";
            string bccName = "";
            PimPropertyAccess.ItemPropertyReader.BuildRecipientLists(To, ref toStr, ref toName);
            PimPropertyAccess.ItemPropertyReader.BuildRecipientLists(CC, ref ccStr, ref ccName);
            PimPropertyAccess.ItemPropertyReader.BuildRecipientLists(Bcc, ref bccStr, ref bccName);
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.SetRecipients(ItemPointer, toName, toStr, ccName, ccStr, bccName, bccStr));
        }

        private void PrepareForSend() {
            uint flags = 0;
            // Reads a flags property, sets bits 8 and 32 and writes it back, so existing bits
            // survive: 1 becomes 41.
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetUIntProperty(ItemPointer, 235339779, ref flags);
            flags = ((flags | 8) 
                        | 32);
            PimPropertyAccess.ItemPropertyReader.OutlookCommands.SetUIntProperty(ItemPointer, 235339779, flags);
            // Its result goes to CheckHResult, so a failure here stops Send before the subject or
            // any later field is written.
            PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.SetUIntProperty(ItemPointer, 236388355, 131072));
            // Copies a string property from the mail store's account onto the message, both
            // identified by numeric tags.
            string toItem = PimPropertyAccess.ItemPropertyReader.GetStringProperty(mailStore.account.handle, 805371935);
            PimPropertyAccess.ItemPropertyReader.SetStringProperty(ItemPointer, 1024000031, toItem);
        }
    }
}
