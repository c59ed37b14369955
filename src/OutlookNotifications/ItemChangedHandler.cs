namespace OutlookNotifications
{
    /// <summary>
    /// Handles a change of an item reported by the store.
    /// </summary>
    internal delegate void ItemChangedHandler(object sender, ItemNotificationArgs e);
}
