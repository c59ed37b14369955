/*
 * A list of Attachment objects; Add appends one and returns the index it took.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    using System.Collections;

    public class AttachmentCollection : CollectionBase {
        public AttachmentCollection() {
        }

        public int Add(Attachment attachment) {
            return List.Add(attachment);
        }
    }
}
