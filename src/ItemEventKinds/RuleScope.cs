using Microsoft.WindowsMobile.PocketOutlook;
using Microsoft.WindowsCE.Forms;

namespace ItemEventKinds {
	/// <summary>
	/// Kind of change reported for an item.
	/// </summary>
	internal enum RuleScope {
		/// <summary>
		/// The item has changed.
		/// </summary>
        /// <value>0</value>
        Changed,
		/// <summary>
		/// The item has been deleted.
		/// </summary>
        /// <value>1</value>
        Deleted
	}

}
