namespace PocketOutlook;

// Interfaces that the coclasses of this folder list; each class implements their members
// itself, so the interfaces declare none.

/// <summary>
/// Interface PocketOutlook.IPOutlookApp
/// </summary>
public interface IPOutlookApp
{
}

/// <summary>
/// Interface PocketOutlook.IPOlItems
/// </summary>
public interface IPOlItems
{
}

/// <summary>
/// Interface PocketOutlook.IPOlRecipient
/// </summary>
public interface IPOlRecipient
{
}

/// <summary>
/// Interface PocketOutlook.IRecipients
/// </summary>
public interface IRecipients
{
}

/// <summary>
/// Interface PocketOutlook.IRecurrencePattern
/// </summary>
public interface IRecurrencePattern
{
}

/// <summary>
/// Interface PocketOutlook.ITask
/// </summary>
public interface ITask
{
}

/// <summary>
/// Interface PocketOutlook.Exception, an exception to a recurrence pattern
/// </summary>
public interface Exception
{
}
