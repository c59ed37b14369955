using System;

namespace Microsoft.WindowsMobile.PocketOutlook {

	/// <summary>
	/// Property identifiers of an appointment.
	/// </summary>
	public enum AppointmentProperty {
		/// <summary>
		/// Identifier values, not indexes. Several ids appear again with the same number in
		/// ContactProperty and TaskProperty, e.g. Body, Categories, Subject; change them together.
		/// </summary>
		AllDayEvent = 4456459,
		AttendeesCriticalChange = 5439552,
		Body = 270467103,
		BodyInk = 1966080,
		BusyStatus = 4522003,
		Categories = 270336031,
		DoNotSynchronize = 269484051,
		Duration = 272629779,
		End = 272826432,
		FolderCategories = 270139423,
		GlobalObjectId = 4653121,
		IsRecurring = 2228235,
		Location = 4259871,
		MeetingOrganizerName = 5308447,
		MeetingOwnerCriticalChange = 5374016,
		MeetingStatus = 5242899,
		Recent = 270270475,
		/// <summary>
		/// The recurrence ids equal the members of
		/// RecurrenceProperties.AppointmentRecurrenceProperty, e.g. 272171027 = 0x10390013; keep
		/// both enums in step.
		/// </summary>
		RecurringDayOfMonth = 272171027,
		RecurringDayOfWeekMask = 272105491,
		RecurringDuration = 272302099,
		RecurringEndTime = 271843392,
		RecurringInstance = 272236563,
		RecurringInterval = 272039955,
		RecurringMonthOfYear = 272367635,
		RecurringNoEnd = 271908875,
		RecurringOccurrences = 271974419,
		RecurringPatternEndDate = 271712320,
		RecurringPatternStartDate = 271646784,
		RecurringStartTime = 271777856,
		RecurringTimeZone = 4718657,
		RecurringType = 271581203,
		ReminderMinutesBeforeStart = 4587539,
		ReminderOptions = 2752531,
		ReminderSet = 2621451,
		ReminderSoundFile = 2687007,
		Sensitivity = 2162707,
		SourceId = 1769491,
		Start = 272760896,
		Subject = 2097183
	}

	/// <summary>
	/// Availability shown for the time of an appointment.
	/// </summary>
	public enum BusyStatus {
		/// <summary>
		/// Values 0 to 3 run without gaps in this order.
		/// </summary>
		Free = 0, Tentative = 1, Busy = 2, OutOfOffice = 3
	}

	/// <summary>
	/// Property identifiers of a contact.
	/// </summary>
	public enum ContactProperty {
		AccountName = 11206687,
		AllCommunicationMethods = 402915359,
		AllEmail = 402718751,
		AllInstantMessaging = 402849823,
		AllPhone = 402653215,
		AllPhoneAndSIM = 403046431,
		AllTextMessaging = 402784287,
		AllVoice = 402980895,
		Anniversary = 15794240,
		AssistantName = 9371679,
		AssistantTelephoneNumber = 10551327,
		Birthday = 15728704,
		Body = 270467103,
		BodyInk = 1966080,
		Business2TelephoneNumber = 9961503,
		BusinessAddress = 281018399,
		BusinessAddressCity = 12714015,
		BusinessAddressCountry = 12910623,
		BusinessAddressPostalCode = 12845087,
		BusinessAddressState = 12779551,
		BusinessAddressStreet = 12648479,
		BusinessFaxNumber = 10158111,
		BusinessTelephoneNumber = 9895967,
		CarTelephoneNumber = 10354719,
		Categories = 270336031,
		Children = 10879007,
		CompanyName = 9043999,
		CompanyTelephoneNumber = 10485791,
		ContactType = 16908307,
		CustomerId = 11075615,
		Department = 9109535,
		DisplayName = 279183391,
		DoNotSynchronize = 269484051,
		Email1Address = 9437215,
		Email2Address = 9502751,
		Email3Address = 9568287,
		FileAs = 8388639,
		FirstName = 8519711,
		FolderCategories = 270139423,
		GovernmentId = 11141151,
		Home2TelephoneNumber = 10092575,
		HomeAddress = 282066975,
		HomeAddressCity = 13762591,
		HomeAddressCountry = 13959199,
		HomeAddressPostalCode = 13893663,
		HomeAddressState = 13828127,
		HomeAddressStreet = 13697055,
		HomeFaxNumber = 10223647,
		HomeTelephoneNumber = 10027039,
		IM1Address = 9633823,
		IM2Address = 9699359,
		IM3Address = 9764895,
		JobTitle = 9175071,
		LastName = 8650783,
		Manager = 9240607,
		MiddleName = 8585247,
		Mms = 279117855,
		MobileTelephoneNumber = 9830431,
		Nickname = 8781855,
		OfficeLocation = 9306143,
		OtherAddress = 283115551,
		OtherAddressCity = 14811167,
		OtherAddressCountry = 15007775,
		OtherAddressPostalCode = 14942239,
		OtherAddressState = 14876703,
		OtherAddressStreet = 14745631,
		PagerNumber = 10289183,
		Picture = 16711680,
		RadioTelephoneNumber = 10420255,
		Recent = 270270475,
		RingTone = 11010079,
		SIMPhone = 196639,
		SmartProperty = 16252947,
		Sms = 279052319,
		SourceId = 1769491,
		Spouse = 10813471,
		Suffix = 8716319,
		Title = 8454175,
		WebPage = 10944543,
		YomiCompanyName = 8978463,
		YomiFileAs = 16842783,
		YomiFirstName = 8847391,
		YomiLastName = 8912927
	}

	/// <summary>
	/// Represent days of a week.
	/// </summary>
	[Flags()]
	public enum DaysOfWeek {
		/// <summary>
		/// Carries Flags, so days combine into one mask, e.g. Monday | Wednesday | Friday = 2 + 8 +
		/// 32 = 42.
		/// </summary>
		Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64
	}

	/// <summary>
	/// Importance of a task.
	/// </summary>
	public enum Importance {
		Low = 0, Normal = 1, High = 2
	}

	/// <summary>
	/// Meeting state of an appointment.
	/// </summary>
	public enum MeetingStatus {
		/// <summary>
		/// Values are not contiguous (2, 4, 5 and 6 are unused), so compare against members, not
		/// ranges.
		/// </summary>
		NotMeeting = 0, Meeting = 1, MeetingAccepted = 3, MeetingCanceled = 7
	}

	/// <summary>
	/// Represent months of a year.
	/// </summary>
	public enum Month {
		/// <summary>
		/// January to December equal DateTime.Month; None is -1, so 0 is no member.
		/// </summary>
		None = -1, January = 1, February = 2, March = 3, April = 4, May = 5, June = 6, July = 7, August = 8, September = 9, October = 10, November = 11, December = 12
	}

	/// <summary>
	/// Flags of a custom property.
	/// </summary>
	[Flags()]
	public enum PimPropertyFlags {
		/// <summary>
		/// Single bits 0x200000 and 0x400000, so both flags can be set together with |.
		/// </summary>
		Indexed = 2097152, DoNotReplicate = 4194304
	}

	/// <summary>
	/// Describe the type of recurrency of an item.
	/// </summary>
	public enum RecurrenceType {
		/// <summary>
		/// Same numbers as DalbeRex.PPC.Calendar.RecurrenceType (which spells Dayly), so the two map
		/// one to one by value; 4 is not defined in either.
		/// </summary>
		NoRecurrence = -1, Daily = 0, Weekly = 1, Monthly = 2, MonthByNumber = 3, Yearly = 5, YearByNumber = 6
	}

	/// <summary>
	/// Sensitivity of an item.
	/// </summary>
	public enum Sensitivity {
		Normal = 0, Personal = 1, Private = 2, Confidential = 3
	}

	/// <summary>
	/// Property identifiers of a task.
	/// </summary>
	public enum TaskProperty {
		/// <summary>
		/// Shares the common and recurrence ids with AppointmentProperty; RecurringRegenerating,
		/// the date fields and the other task-only ids have no appointment counterpart.
		/// </summary>
		Body = 270467103,
		BodyInk = 1966080,
		Categories = 270336031,
		Complete = 275054603,
		DateCompleted = 6553664,
		DoNotSynchronize = 269484051,
		DueDate = 6488128,
		FolderCategories = 270139423,
		Importance = 6291475,
		IsRecurring = 2228235,
		Recent = 270270475,
		RecurringDayOfMonth = 272171027,
		RecurringDayOfWeekMask = 272105491,
		RecurringDuration = 272302099,
		RecurringEndTime = 271843392,
		RecurringInstance = 272236563,
		RecurringInterval = 272039955,
		RecurringMonthOfYear = 272367635,
		RecurringNoEnd = 271908875,
		RecurringOccurrences = 271974419,
		RecurringPatternEndDate = 271712320,
		RecurringPatternStartDate = 271646784,
		RecurringRegenerating = 275185675,
		RecurringStartTime = 271777856,
		RecurringType = 271581203,
		ReminderOptions = 2752531,
		ReminderSet = 2621451,
		ReminderSoundFile = 2687007,
		ReminderTime = 275120192,
		Sensitivity = 2162707,
		SourceId = 1769491,
		StartDate = 6422592,
		Subject = 2097183,
		TeamTask = 6357003
	}

	/// <summary>
	/// Describes which week of a month.
	/// </summary>
	public enum WeekOfMonth {
		/// <summary>
		/// Same numbers as DalbeRex.PPC.Calendar.WeekOfMonth; None is -1 and 0 is unused.
		/// </summary>
		None = -1, First = 1, Second = 2, Third = 3, Fourth = 4, Last = 5
	}

}
