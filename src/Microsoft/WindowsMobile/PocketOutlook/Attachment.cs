namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    /// <summary>
    /// A file attached to a message, by name.
    /// </summary>
    public class Attachment {
        private string name;
        public Attachment(string fileName) {
            name = fileName;
        }

        public string Name {
            get {
                return name;
            }
        }
    }
}
