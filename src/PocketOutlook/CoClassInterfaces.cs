/*
 * Each coclass interface here adds no members of its own and only inherits the default interface
 * of the class with the same name, so code can use the class name as its type.
 */
namespace PocketOutlook;

// Coclass interfaces: each names the default interface of the class of the same name.

public interface Application : global::PocketOutlook.IPOutlookApp
{
}

/// <summary>
/// The empty bodies are needed, because every member is reached through the inherited interface.
/// </summary>
public interface AppointmentItem : global::PocketOutlook.IAppointment
{
}

public interface CityItem : global::PocketOutlook.ICity
{
}

public interface ContactItem : global::PocketOutlook.IContact
{
}

public interface Exceptions : global::PocketOutlook.IExceptions
{
}

public interface Folder : global::PocketOutlook.IFolder
{
}

public interface Items : global::PocketOutlook.IPOlItems
{
}

public interface Recipient : global::PocketOutlook.IPOlRecipient
{
}

public interface Recipients : global::PocketOutlook.IRecipients
{
}

public interface RecurrencePattern : global::PocketOutlook.IRecurrencePattern
{
}

public interface TaskItem : global::PocketOutlook.ITask
{
}
