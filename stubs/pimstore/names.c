/* Stand-in for the device's Pocket Outlook store (pimstore.dll): the names of the property ids,
 * as ContactProperty, AppointmentProperty and TaskProperty name them, and of the messaging
 * property tags. The data file and the queries of RestrictItems use these names. */
#include "pimstore.h"

const prop_name pim_names[] = {
	{ "AccountName", 11206687 }, { "AllCommunicationMethods", 402915359 }, { "AllEmail", 402718751 },
	{ "AllInstantMessaging", 402849823 }, { "AllPhone", 402653215 }, { "AllPhoneAndSIM", 403046431 },
	{ "AllTextMessaging", 402784287 }, { "AllVoice", 402980895 }, { "Anniversary", 15794240 },
	{ "AssistantName", 9371679 }, { "AssistantTelephoneNumber", 10551327 }, { "Birthday", 15728704 },
	{ "Body", 270467103 }, { "BodyInk", 1966080 }, { "Business2TelephoneNumber", 9961503 },
	{ "BusinessAddress", 281018399 }, { "BusinessAddressCity", 12714015 }, { "BusinessAddressCountry", 12910623 },
	{ "BusinessAddressPostalCode", 12845087 }, { "BusinessAddressState", 12779551 }, { "BusinessAddressStreet", 12648479 },
	{ "BusinessFaxNumber", 10158111 }, { "BusinessTelephoneNumber", 9895967 }, { "CarTelephoneNumber", 10354719 },
	{ "Categories", 270336031 }, { "Children", 10879007 }, { "CompanyName", 9043999 },
	{ "CompanyTelephoneNumber", 10485791 }, { "ContactType", 16908307 }, { "CustomerId", 11075615 },
	{ "Department", 9109535 }, { "DisplayName", 279183391 }, { "DoNotSynchronize", 269484051 },
	{ "Email1Address", 9437215 }, { "Email2Address", 9502751 }, { "Email3Address", 9568287 },
	{ "FileAs", 8388639 }, { "FirstName", 8519711 }, { "FolderCategories", 270139423 },
	{ "GovernmentId", 11141151 }, { "Home2TelephoneNumber", 10092575 }, { "HomeAddress", 282066975 },
	{ "HomeAddressCity", 13762591 }, { "HomeAddressCountry", 13959199 }, { "HomeAddressPostalCode", 13893663 },
	{ "HomeAddressState", 13828127 }, { "HomeAddressStreet", 13697055 }, { "HomeFaxNumber", 10223647 },
	{ "HomeTelephoneNumber", 10027039 }, { "IM1Address", 9633823 }, { "IM2Address", 9699359 },
	{ "IM3Address", 9764895 }, { "JobTitle", 9175071 }, { "LastName", 8650783 },
	{ "Manager", 9240607 }, { "MiddleName", 8585247 }, { "Mms", 279117855 },
	{ "MobileTelephoneNumber", 9830431 }, { "Nickname", 8781855 }, { "OfficeLocation", 9306143 },
	{ "OtherAddress", 283115551 }, { "OtherAddressCity", 14811167 }, { "OtherAddressCountry", 15007775 },
	{ "OtherAddressPostalCode", 14942239 }, { "OtherAddressState", 14876703 }, { "OtherAddressStreet", 14745631 },
	{ "PagerNumber", 10289183 }, { "Picture", 16711680 }, { "RadioTelephoneNumber", 10420255 },
	{ "Recent", 270270475 }, { "RingTone", 11010079 }, { "SIMPhone", 196639 },
	{ "SmartProperty", 16252947 }, { "Sms", 279052319 }, { "SourceId", 1769491 },
	{ "Spouse", 10813471 }, { "Suffix", 8716319 }, { "Title", 8454175 },
	{ "WebPage", 10944543 }, { "YomiCompanyName", 8978463 }, { "YomiFileAs", 16842783 },
	{ "YomiFirstName", 8847391 }, { "YomiLastName", 8912927 }, { "AllDayEvent", 4456459 },
	{ "AttendeesCriticalChange", 5439552 }, { "BusyStatus", 4522003 }, { "Duration", 272629779 },
	{ "End", 272826432 }, { "GlobalObjectId", 4653121 }, { "IsRecurring", 2228235 },
	{ "Location", 4259871 }, { "MeetingOrganizerName", 5308447 }, { "MeetingOwnerCriticalChange", 5374016 },
	{ "MeetingStatus", 5242899 }, { "RecurringDayOfMonth", 272171027 }, { "RecurringDayOfWeekMask", 272105491 },
	{ "RecurringDuration", 272302099 }, { "RecurringEndTime", 271843392 }, { "RecurringInstance", 272236563 },
	{ "RecurringInterval", 272039955 }, { "RecurringMonthOfYear", 272367635 }, { "RecurringNoEnd", 271908875 },
	{ "RecurringOccurrences", 271974419 }, { "RecurringPatternEndDate", 271712320 }, { "RecurringPatternStartDate", 271646784 },
	{ "RecurringStartTime", 271777856 }, { "RecurringTimeZone", 4718657 }, { "RecurringType", 271581203 },
	{ "ReminderMinutesBeforeStart", 4587539 }, { "ReminderOptions", 2752531 }, { "ReminderSet", 2621451 },
	{ "ReminderSoundFile", 2687007 }, { "Sensitivity", 2162707 }, { "Start", 272760896 },
	{ "Subject", 2097183 }, { "Complete", 275054603 }, { "DateCompleted", 6553664 },
	{ "DueDate", 6488128 }, { "Importance", 6291475 }, { "RecurringRegenerating", 275185675 },
	{ "ReminderTime", 275120192 }, { "StartDate", 6422592 }, { "TeamTask", 6357003 },
	{ 0, 0 }
};

const prop_name mail_names[] = {
	{ "Subject", 0x0037001F }, { "Importance", 0x00170003 }, { "Sensitivity", 0x002E0003 },
	{ "Flags", 0x0E070003 }, { "Status", 0x0E170003 }, { "SenderName", 0x0C1A001F },
	{ "SenderAddress", 0x0C1F001F }, { "Received", 0x0E060040 }, { "LastModified", 0x30080040 },
	{ "AccountName", 0x3D09001F }, { "Name", 0x3001001F }, { "Address", 0x3003001F },
	{ "Transport", 0x8117001F },
	{ 0, 0 }
};
