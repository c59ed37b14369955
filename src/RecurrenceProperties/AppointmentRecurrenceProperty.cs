/*
 * Lists the property identifiers for an appointment's recurrence fields, written in hex.
 */
namespace RecurrenceProperties 
{
    /// <summary>
    /// Property identifiers of the recurrence of an appointment.
    /// </summary>
    enum AppointmentRecurrenceProperty : int
    {
        /// <summary>
        /// Each value equals the AppointmentProperty member of the same name, e.g. 0x10390013 is
        /// 272171027, so changes must keep the two in step.
        /// </summary>
        RecurringDayOfMonth = 0x10390013,
        RecurringDayOfWeekMask = 0x10380013,
        RecurringDuration = 0x103B0013,
        RecurringEndTime = 0x10340040,
        RecurringInstance = 0x103A0013,
        RecurringInterval = 0x10370013,
        RecurringMonthOfYear = 0x103C0013,
        RecurringNoEnd = 0x1035000B,
        RecurringOccurrences = 0x10360013,
        RecurringPatternEndDate = 0x10320040,
        RecurringPatternStartDate = 0x10310040,
        RecurringStartTime = 0x10330040,
        RecurringType = 0x10300013        
    }
}
