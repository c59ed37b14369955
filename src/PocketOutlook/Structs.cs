namespace PocketOutlook;

using System.Runtime.InteropServices;

/// <summary>
/// CEBLOB: a counted block of bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct tag_CEBLOB
{
	public uint dwCount;
	public System.IntPtr lpb;
}

/// <summary>
/// SYSTEMTIME: a date and time as eight 16-bit fields.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct tag_SYSTEMTIME
{
	public ushort wYear;
	public ushort wMonth;
	public ushort wDayOfWeek;
	public ushort wDay;
	public ushort wHour;
	public ushort wMinute;
	public ushort wSecond;
	public ushort wMilliseconds;
}

/// <summary>
/// TIME_ZONE_INFORMATION: bias in minutes and the standard and daylight names and dates.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct tag_TIME_ZONE_INFORMATION
{
	public int Bias;
	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
	public string StandardName;
	public tag_SYSTEMTIME StandardDate;
	public int StandardBias;
	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
	public string DaylightName;
	public tag_SYSTEMTIME DaylightDate;
	public int DaylightBias;
}
