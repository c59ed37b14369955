namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    /// <summary>
    /// A failure of text messaging; the optional numeric error code is kept as the HResult.
    /// </summary>
    public class SmsException : PocketOutlookException {
        public SmsException(int errorCode, string message) : 
                base(message) {
            HResult = errorCode;
        }

        public SmsException() {
        }

        public SmsException(string message) : 
                base(message) {
        }

        public SmsException(string message, Exception innerException) : 
                base(message, innerException) {
        }
    }
}
