namespace OutlookNotifications
{
    using System;
    using Microsoft.WindowsMobile.PocketOutlook;
    using EventSource = PimPropertyAccess.ItemPropertyReader.EventSource;

    /// <summary>
    /// A change of an item reported by the store: the item's id and the source of the report.
    /// </summary>
    internal class ItemNotificationArgs : EventArgs
    {
        private ItemId itemId;
        private object data;
        private EventSource source;

        public ItemId GetItemId()
        {
            return itemId;
        }

        public void SetItemId(ItemId value)
        {
            itemId = value;
        }

        public void SetData(object value)
        {
            data = value;
        }

        public EventSource GetSource()
        {
            return source;
        }

        public void SetSource(EventSource value)
        {
            source = value;
        }
    }
}
