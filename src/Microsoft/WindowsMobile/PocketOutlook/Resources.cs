/*
 * Holds the library's strings in an array indexed by ids such as FileAsChangedEvent.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    /// <summary>
    /// The library's string table.
    /// </summary>
    internal static class Resources {
        internal const int FileAsChangedEvent = 0;
        private static readonly string[] strings = new string[] {
                "FileAsChanged"};

        internal static string GetString(int id) {
            // An id outside the array throws.
            return strings[id];
        }
    }
}
