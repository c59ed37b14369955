/*
 * Walks an EmailAccountCollection by index through its integer indexer. Position starts at -1, and
 * MoveNext advances it. Once it passes the end, MoveNext resets it and returns false. With 2
 * accounts Position goes 0, 1, then back to -1, so enumeration can start over. Reading Current at
 * -1 reaches ArrayList, which throws.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    using System.Collections;

    public class EmailAccountCollectionEnumerator : IEnumerator {
        internal int Position;
        internal EmailAccountCollection AccountList;
        internal EmailAccountCollectionEnumerator(EmailAccountCollection collection) {
            AccountList = collection;
            Position = (0 - 1);
        }

        static EmailAccountCollectionEnumerator() {
        }

        public void Reset() {
            Position = (0 - 1);
        }

        object IEnumerator.Current {
            get {
                return AccountList[Position];
            }
        }

        public EmailAccount Current {
            get {
                return AccountList[Position];
            }
        }

        public bool MoveNext() {
            Position++;
            if ((Position >= AccountList.Count)) {
                Reset();
                return false;
            }
            return true;
        }
    }
}
