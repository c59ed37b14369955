namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    /// <summary>
    /// A sender or recipient of a message: display name and address.
    /// </summary>
    public class Recipient {
        private string name;
        private string address;
        public Recipient(string name, string address) {
            this.name = name;
            this.address = address;
        }

        public string Name {
            get {
                return name;
            }
        }

        public string Address {
            get {
                return address;
            }
        }
    }
}
