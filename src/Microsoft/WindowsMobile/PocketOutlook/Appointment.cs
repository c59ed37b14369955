/*
 * Exposes the subject, start and end of a native appointment item as read-only properties, each
 * fetched through the PimItem base helpers by the matching AppointmentProperty code cast to int.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    /// <summary>
    /// An appointment in the Pocket Outlook calendar folder.
    /// </summary>
    public class Appointment : PimItem {
        /// <summary>
        /// The constructor is internal, so only this assembly can wrap a native appointment
        /// pointer, which it passes with its folder to PimItem.
        /// </summary>
        internal Appointment(Folder folder, IntPtr appointmentPointer) : 
                base(folder, appointmentPointer) {
        }

        static Appointment() {
        }

        public string Subject {
            get {
                return GetStringAttribute((int)AppointmentProperty.Subject);
            }
        }

        public DateTime Start {
            get {
                return GetDateTimeAttribute((int)AppointmentProperty.Start);
            }
        }

        public DateTime End {
            get {
                return GetDateTimeAttribute((int)AppointmentProperty.End);
            }
        }
    }
}
