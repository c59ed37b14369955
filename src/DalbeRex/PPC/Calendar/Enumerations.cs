namespace DalbeRex.PPC.Calendar {
	/// <summary>
	/// Represent days of a week.
	/// </summary>
	public enum DaysOfWeek {
		/// <summary>
		/// Each day is one bit, so days combine into a mask, e.g. Monday | Friday = 2 + 32 = 34.
		/// Unlike the PocketOutlook DaysOfWeek, this enum has no Flags attribute.
		/// </summary>
		Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 0x10, Friday = 0x20, Saturay = 0x40
	}

	/// <summary>
	/// Represent months of a year.
	/// </summary>
	public enum MonthOfYear {
		/// <summary>
		/// Values 1 to 12 equal DateTime.Month, so a month number casts directly.
		/// </summary>
		January = 1, February = 2, March = 3, April = 4, May = 5, June = 6, July = 7, August = 8, September = 9, October = 10, November = 11, December = 12
	}

	/// <summary>
	/// Describe the location of a day within the appointment serie.
	/// </summary>
	public enum MonthViewAppointmentSerie {
		None = 0, Start = 1, Mid = 2, End = 3
	}

	/// <summary>
	/// Describe the type of recurrency of an appointment.
	/// </summary>
	public enum RecurrenceType {
		/// <summary>
		/// NoRecurrence is -1 because 0 means Dayly; 4 is not defined.
		/// </summary>
		NoRecurrence = -1, Dayly = 0, Weekly = 1, Monthly = 2, MonthByNumber = 3, Yearly = 5, YearByNumber = 6
	}

	/// <summary>
	/// Describes which week of a month.
	/// </summary>
	public enum WeekOfMonth {
		None = -1, First = 1, Second = 2, Third = 3, Fourth = 4, Last = 5
	}

}
