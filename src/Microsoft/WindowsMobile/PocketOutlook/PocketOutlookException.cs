/*
 * Base exception of the Pocket Outlook library; each constructor passes its message and inner
 * exception on to Exception.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    public class PocketOutlookException : Exception {
        public PocketOutlookException() {
        }

        public PocketOutlookException(string message) : 
                base(message) {
        }

        public PocketOutlookException(string message, Exception innerException) : 
                base(message, innerException) {
        }
    }
}
