namespace PocketOutlook;

/// <summary>
/// Class PocketOutlook.TaskItemClass
/// </summary>
[global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("5B43F690-202C-11D2-8F18-0000F87A4335"), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class TaskItemClass : global::PocketOutlook.TaskItem, global::PocketOutlook.ITask
{
	/// <summary>
	/// Method PocketOutlook.TaskItem.ClearRecurrencePattern
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743808)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void ClearRecurrencePattern();

	/// <summary>
	/// Method PocketOutlook.TaskItem.GetRecurrencePattern
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743809)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern global::PocketOutlook.RecurrencePattern GetRecurrencePattern();

	/// <summary>
	/// Method PocketOutlook.TaskItem.Save
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743838)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Save();

	/// <summary>
	/// Method PocketOutlook.TaskItem.Delete
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743839)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Delete();

	/// <summary>
	/// Method PocketOutlook.TaskItem.SkipRecurrence
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743840)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void SkipRecurrence();

	/// <summary>
	/// Method PocketOutlook.TaskItem.Copy
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743841)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern global::PocketOutlook.TaskItem Copy();

	/// <summary>
	/// Method PocketOutlook.TaskItem.Display
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(1610743842)]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Display();

	/// <summary>
	/// Method PocketOutlook.TaskItem.set_BodyInk
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
	[global::System.Runtime.InteropServices.DispId(1610743844)]
	[global::System.Runtime.CompilerServices.SpecialName]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void set_BodyInk([global::System.Runtime.InteropServices.In] ref global::PocketOutlook.tag_CEBLOB pcebl);
	/// <summary>
	/// Method PocketOutlook.TaskItem.get_BodyInk
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
	[global::System.Runtime.InteropServices.DispId(1610743844)]
	[global::System.Runtime.CompilerServices.SpecialName]
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern global::PocketOutlook.tag_CEBLOB get_BodyInk();
}
