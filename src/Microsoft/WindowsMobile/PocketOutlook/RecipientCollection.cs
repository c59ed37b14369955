namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    using System.Collections;

    /// <summary>
    /// The To, CC or Bcc recipients of a message; for a stored message that is open, they are
    /// read from it when the collection is created.
    /// </summary>
    public class RecipientCollection : CollectionBase {
        internal RecipientCollection(Message message, PimPropertyAccess.ItemPropertyReader.RecipientKind kind) {
            if ((message.ItemPointer != IntPtr.Zero)) {
                IntPtr names = IntPtr.Zero;
                IntPtr addresses = IntPtr.Zero;
                PocketOutlookInterop.PimInterop.CheckHResult(PimPropertyAccess.ItemPropertyReader.OutlookCommands.GetRecipients(message.ItemPointer, ((int)(kind)), ref names, ref addresses));
                string[] nameList = PimPropertyAccess.ItemPropertyReader.TakeList(ref names);
                string[] addressList = PimPropertyAccess.ItemPropertyReader.TakeList(ref addresses);
                for (int i = 0; (i < addressList.Length); i++) {
                    Add(new Recipient(nameList[i], addressList[i]));
                }
            }
        }

        public int Add(Recipient recipient) {
            return List.Add(recipient);
        }
    }
}
