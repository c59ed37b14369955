namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;

    /// <summary>
    /// A task in the Pocket Outlook task folder.
    /// </summary>
    public class Task : PimItem {
        internal Task(Folder folder, IntPtr taskPointer) : 
                base(folder, taskPointer) {
        }

        static Task() {
        }
    }
}
