/*
 * Static helper for native PIM calls that keeps one lazily created OutlookSession, shared by the
 * folder lookups and disposed when the Retain/Release count returns to zero. Native results go
 * through CheckHResult, which throws on failure codes, and handles are released through
 * FreeHandle, which zeros them. It also turns DateTime values into OLE day numbers and, through
 * reflection resolved once and cached, reads or sets a DateTime's kind when the runtime offers it.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.WindowsMobile.PocketOutlook;

namespace PocketOutlookInterop
{
	internal sealed class PimInterop
	{
		private PimInterop()
		{
		}

		private const double SecondsPerDay = 86400;

		private const double HalfMillisecondInDays = 5.787037037037037e-06;

		private static PimSessions.OutlookSession session;

		/// <summary>
		/// Days before each month in a non-leap year, indexed by month minus one; for example,
		/// March (index 2) starts after 59 days.
		/// </summary>
		private static int[] cumulativeDaysBeforeMonth = new int[]
		{
			0,
			31,
			59,
			90,
			120,
			151,
			181,
			212,
			243,
			273,
			304,
			334,
			365
		};

		/// <summary>
		/// Number of outstanding Retain calls; SetRefCount disposes the shared session when this
		/// reaches zero.
		/// </summary>
		private static int refCount;

		/// <summary>
		/// Starts as Unresolved, the enum default, until GetReflectionState first runs; the
		/// reflection fields below are filled only when it becomes Available.
		/// </summary>
		private static ReflectionState reflectionState;

		private static PropertyInfo kindProperty;

		private static MethodInfo specifyKindMethod;

		private static object unspecifiedKind;

		private static object localKind;

		private static object utcKind;

		internal enum ReflectionState
		{
			Unresolved,
			Unavailable,
			Available
		}


		internal enum TimeZoneMode
		{
			Local = 1,
			Unspecified,
			Utc = 3
		}


		/// <summary>
		/// Entry points in pimstore.dll are bound by export ordinal, so each EntryPoint value must
		/// match that library's export table rather than a function name.
		/// </summary>
		internal sealed class NativeMethods
		{
			[DllImport("pimstore.dll", EntryPoint="#38", ExactSpelling=true, CharSet=CharSet.Auto, SetLastError=true, PreserveSig=true, BestFitMapping=false, ThrowOnUnmappableChar=false)]
			internal static extern uint ReleasePimHandle(IntPtr handle);

			[DllImport("oleaut32.dll", EntryPoint="SysFreeString", ExactSpelling=true, CharSet=CharSet.Auto, SetLastError=true, PreserveSig=true, BestFitMapping=false, ThrowOnUnmappableChar=false)]
			internal static extern void SysFreeString(IntPtr value);

			[DllImport("pimstore.dll", EntryPoint="#83", ExactSpelling=true, CharSet=CharSet.Auto, SetLastError=true, PreserveSig=true, BestFitMapping=false, ThrowOnUnmappableChar=false)]
			internal static extern int CloseItemHandle(IntPtr handle);

			[DllImport("pimstore.dll", EntryPoint="#81", ExactSpelling=true, CharSet=CharSet.Auto, SetLastError=true, PreserveSig=true, BestFitMapping=false, ThrowOnUnmappableChar=false)]
			internal static extern int OpenFolder(IntPtr handle, FolderKinds.ItemClass itemClass, ref IntPtr folderHandle);

			[DllImport("pimstore.dll", EntryPoint="#42", ExactSpelling=true, CharSet=CharSet.Auto, SetLastError=true, PreserveSig=true, BestFitMapping=false, ThrowOnUnmappableChar=false)]
			internal static extern byte GetItemClass(IntPtr handle, ref FolderKinds.ItemClass itemClass);

			[DllImport("pimstore.dll", EntryPoint="#23", ExactSpelling=true, CharSet=CharSet.Auto, SetLastError=true, PreserveSig=true, BestFitMapping=false, ThrowOnUnmappableChar=false)]
			internal static extern byte OpenItem(IntPtr handle, ref FolderKinds.ItemClass itemClass, ref IntPtr itemHandle);
		}

		internal static PimSessions.OutlookSession GetSession()
		{
			// Created on first use without changing refCount.
			if (session == null)
			{
				session = new PimSessions.OutlookSession();
			}
			return session;
		}

		private static int GetRefCount()
		{
			return refCount;
		}

		private static void SetRefCount(int value)
		{
			refCount = value;
			// At zero the session is disposed and cleared, so the next GetSession builds a fresh
			// one.
			if (refCount == 0 && session != null)
			{
				session.Dispose();
				session = null;
			}
		}

		internal static void Retain()
		{
			SetRefCount(GetRefCount() + 1);
		}

		internal static void Release()
		{
			SetRefCount(GetRefCount() - 1);
		}

		internal static void CheckHResult(int hresult)
		{
			ThrowIfWin32Error((uint)hresult);
		}

		internal static void ThrowIfWin32Error(uint hresult)
		{
			// The top bit of an HRESULT marks failure: 0x80004005 throws a Win32Exception carrying
			// that code, while 0 or 1 passes.
			if ((hresult & 0x80000000u) != 0u)
			{
				throw new Win32Exception((int)hresult, TextHelper.DecodeBase64Unicode("TgBhAHQAaQB2AGUAIABtAGUAdABoAG8AZAAgAGMAYQBsAGwAIABmAGEAaQBsAGUAZAAuAA=="));
			}
		}

		internal static string NullToEmpty(string value)
		{
			if (value == null)
			{
				return "";
			}
			return value;
		}

		/// <summary>
		/// Picks the item subclass from the folder's kind; any other kind gets a plain PimItem.
		/// </summary>
		internal static PimItem CreatePimItem(Folder folder, IntPtr itemHandle)
		{
			switch (folder.FolderKind)
			{
				case FolderKinds.ItemClass.Contacts:
					return new Contact(folder, itemHandle);
				case FolderKinds.ItemClass.Calendar:
					return new Appointment(folder, itemHandle);
				case FolderKinds.ItemClass.Tasks:
					return new Task(folder, itemHandle);
				default:
					return new PimItem(folder, itemHandle);
			}
		}

		internal static void CheckHResultAndRelease(int hresult, IntPtr handle)
		{
			// A zero handle throws before hresult is examined.
			if (handle == IntPtr.Zero)
			{
				throw new PocketOutlookException(TextHelper.DecodeBase64Unicode("SQBuAHQAZQByAGYAYQBjAGUAIABjAG8AdQBsAGQAIABuAG8AdAAgAGIAZQAgAHYAZQByAGkAZgBpAGUAZAAsACAAaQBuAHQAZQByAGYAYQBjAGUASABhAG4AZABsAGUA"));
			}
			try
			{
				CheckHResult(hresult);
			}
			catch
			{
				// Frees the native handle before rethrowing; because the handle arrives by value,
				// only this local copy is zeroed, and on success the handle stays open for the
				// caller.
				FreeHandle(ref handle);
				throw;
			}
		}

		internal static void FreeHandle(ref IntPtr handle)
		{
			// Only non-zero handles are released, and the variable is zeroed either way, so a
			// second call on the same variable makes no native call.
			if (handle != IntPtr.Zero)
			{
				NativeMethods.ReleasePimHandle(handle);
			}
			handle = IntPtr.Zero;
		}

		internal static double ToOleDate(DateTime value)
		{
			int year = value.Year;
			int monthIndex = value.Month - 1;
			int day = value.Day;
			// Counts days from a year-zero base: 365 per year, plus Gregorian leap days up to and
			// including this year, plus the days before the month and the day itself.
			long days = year * 365L + year / 4 - year / 100 + year / 400 + cumulativeDaysBeforeMonth[monthIndex] + day;
			// The leap-day count already includes this year's 29 February, which has not yet come
			// in January or February, so one day is taken back.
			if (monthIndex < 2 && DateTime.IsLeapYear(value.Year))
			{
				days--;
			}
			days -= 693959L;
			// Time of day as a fraction of a day, built from whole seconds only, so milliseconds
			// are dropped; 12:00:00 gives 43200 / 86400 = 0.5.
			double fraction = (value.Hour * 3600L + value.Minute * 60L + value.Second) / SecondsPerDay;
			// For negative day numbers the fraction is subtracted, so the time part moves away
			// from zero along with the day part.
			return days + (days >= 0L ? fraction : -fraction);
		}

		internal static ReflectionState GetReflectionState()
		{
			// Resolution runs only once; later calls return the cached state.
			if (reflectionState == ReflectionState.Unresolved)
			{
				Type dateTimeType = typeof(DateTime);
				kindProperty = dateTimeType.GetProperty(TextHelper.DecodeBase64Unicode("SwBpAG4AZAA="));
				// Available only when the property lookup succeeds; the method and the kind values
				// are then fetched for later use by SetDateTimeKind.
				if (kindProperty != null)
				{
					reflectionState = ReflectionState.Available;
					Type kindType = Type.GetType(TextHelper.DecodeBase64Unicode(""));
					specifyKindMethod = dateTimeType.GetMethod(TextHelper.DecodeBase64Unicode("UwBwAGUAYwBpAGYAeQBLAGkAbgBkAA=="));
					unspecifiedKind = kindType.GetField(TextHelper.DecodeBase64Unicode("")).GetValue(null);
					localKind = kindType.GetField(TextHelper.DecodeBase64Unicode("TABvAGMAYQBsAA==")).GetValue(null);
					utcKind = kindType.GetField(TextHelper.DecodeBase64Unicode("VQB0AGMA")).GetValue(null);
				}
				else
				{
					reflectionState = ReflectionState.Unavailable;
				}
			}
			return reflectionState;
		}

		internal static DateTime SetDateTimeKind(DateTime value, TimeZoneMode mode)
		{
			object result = value;
			// Without reflection support the value comes back unchanged.
			if (GetReflectionState() == ReflectionState.Available)
			{
				object kind;
				switch (mode)
				{
					case TimeZoneMode.Local:
						kind = localKind;
						break;
					case TimeZoneMode.Utc:
						kind = utcKind;
						break;
					// Unspecified and any other mode value map to unspecifiedKind.
					default:
						kind = unspecifiedKind;
						break;
				}
				// The boxed value is passed both as the invoke target and as the first argument,
				// and the returned object is unboxed back to DateTime.
				result = specifyKindMethod.Invoke(result, new object[] { result, kind });
			}
			return (DateTime)result;
		}

		internal static TimeZoneMode GetTimeZoneMode(DateTime value)
		{
			if (GetReflectionState() == ReflectionState.Available)
			{
				// Compares the kind's string form with two encoded names; any other kind, or no
				// reflection support, gives Unspecified.
				if (kindProperty.GetValue(value, null).ToString() == TextHelper.DecodeBase64Unicode("VQB0AGMA"))
				{
					return TimeZoneMode.Utc;
				}
				if (kindProperty.GetValue(value, null).ToString() == TextHelper.DecodeBase64Unicode("TABvAGMAYQBsAA=="))
				{
					return TimeZoneMode.Local;
				}
			}
			return TimeZoneMode.Unspecified;
		}

		internal static ContactFolder GetContactFolder()
		{
			// Folder lookups go through the shared session, creating it if needed, and leave
			// refCount unchanged.
			return GetSession().GetContactFolder();
		}

		internal static TaskFolder GetTaskFolder()
		{
			return GetSession().GetTaskFolder();
		}

		internal static AppointmentFolder GetAppointmentFolder()
		{
			return GetSession().GetAppointmentFolder();
		}
	}
}
