namespace oaknH452oYsk2kDqWO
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

        public ItemId db27hA4mX()
        {
            return itemId;
        }

        public void ho(ItemId value)
        {
            itemId = value;
        }

        public void LF8L9IqtW(object value)
        {
            data = value;
        }

        public EventSource bwobpEtcL()
        {
            return source;
        }

        public void plpraBsL5(EventSource value)
        {
            source = value;
        }
    }
}
