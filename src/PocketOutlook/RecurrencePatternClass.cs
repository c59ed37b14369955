namespace PocketOutlook;

/// <summary>
/// Class PocketOutlook.RecurrencePatternClass
/// </summary>
[global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("38F47301-270F-11D2-8F18-0000F87A4335"), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class RecurrencePatternClass : global::PocketOutlook.RecurrencePattern, global::PocketOutlook.IRecurrencePattern
{
	/// <summary>
	/// Method PocketOutlook.RecurrencePattern.GetOccurrence
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743836)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern global::PocketOutlook.AppointmentItem GetOccurrence([global::System.Runtime.InteropServices.In] global::System.DateTime date);

}
