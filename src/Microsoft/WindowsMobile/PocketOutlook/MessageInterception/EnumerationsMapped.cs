namespace Microsoft.WindowsMobile.PocketOutlook.MessageInterception {
    /// <summary>
    /// NotifyAndDelete takes the implicit value 1.
    /// </summary>
    public enum InterceptionAction {
        /// <summary>
        /// Causes Pocket Outlook to notify your application when the filter matches an SMS or MMS message.
        /// </summary>
        Notify = 0, 
        /// <summary>
        /// Causes Pocket Outlook to notify your application when the filter matches an SMS or MMS message, and then delete the message from the **Inbox** folder.
        /// </summary>
        NotifyAndDelete
    }


    /// <summary>
    /// Specifies the SMS or MMS message property to use in the message filter.
    /// </summary>
    public enum MessageProperty {
        /// <summary>
        /// The body of the SMS or MMS message.
        /// </summary>
        Body = 0,
        /// <summary>
        /// The message class. This can be for SMS (SMS.IM) or MMS (MMS.IM).
        /// </summary>
        MessageClass = 1, 
        /// <summary>
        /// The type and address, separated by a colon (":"), of the sender. The type is "SMS" or "MMS-SMS-IPM.Note". For example: SMS:555-1234
        /// </summary>
        Sender, 
        /// <summary>
        /// The subject of an MMS message. This property applies only to MMS messages. 
        /// You cannot specify conditions involving this property for an SMS or MMS 
        /// message filter or retriever, because SMS messages do not have subjects.
        /// </summary>
        Subject
    }

    /// <summary>
    /// Values jump from 1 to 6, so StartsWith is 7 and EndsWith is 8 by implicit increment;
    /// inserting a member before them shifts those numbers.
    /// </summary>
    public enum MessagePropertyComparisonType {
        /// <summary>
        /// The property must match the specified value.
        /// </summary>
        Equal = 0, 
        /// <summary>
        /// The property must not match the specified value.
        /// </summary>
        NotEqual, 
        /// <summary>
        /// The property value must contain the specified value.
        /// </summary>
        Contains = 6, 
        /// <summary>
        /// The property value must start with the specified value.
        /// </summary>
        StartsWith,
        /// <summary>
        /// The property value must end with the specified value.
        /// </summary>
        EndsWith
    }
}
