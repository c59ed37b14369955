namespace xOdI5EITGvn3haE2Yk
{
    /// <summary>
    /// Handles a change of an item reported by the store.
    /// </summary>
    internal delegate void ItemChangedHandler(object sender, oaknH452oYsk2kDqWO.ItemNotificationArgs e);
}
