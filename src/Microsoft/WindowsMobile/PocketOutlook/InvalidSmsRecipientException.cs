/*
 * Signals an SMS recipient that is not valid, as a subtype of SmsException whose constructors pass
 * the error code, message or inner exception straight to the base.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    public class InvalidSmsRecipientException : SmsException {
        public InvalidSmsRecipientException(int errorCode, string message) : 
                base(errorCode, message) {
        }

        public InvalidSmsRecipientException() {
        }

        public InvalidSmsRecipientException(string message) : 
                base(message) {
        }

        public InvalidSmsRecipientException(string message, Exception innerException) : 
                base(message, innerException) {
        }

        static InvalidSmsRecipientException() {
        }
    }
}
