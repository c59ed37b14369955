/*
 * Walks a PimItemCollection by index, reading each item through its indexer, so items removed
 * during a walk shift what follows.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    using System.Collections;

    /// <summary>
    /// Starts before the first item (position -1) and resets itself when it runs past the end.
    /// </summary>
    public class PimItemCollectionEnumerator : IEnumerator {
        internal int Position;
        internal PimItemCollection Collection;
        public PimItemCollectionEnumerator(PimItemCollection collection) {
            Collection = collection;
            Position = (0 - 1);
        }

        static PimItemCollectionEnumerator() {
        }

        public void Reset() {
            Position = (0 - 1);
        }

        public object Current {
            get {
                // While Position is -1, before the first MoveNext or after it returned false, the
                // collection's indexer throws.
                return Collection[Position];
            }
        }

        public bool MoveNext() {
            Position++;
            // With two items, the third call lifts Position to 2, resets it to -1 and returns
            // false.
            if ((Position >= Collection.Count)) {
                Reset();
                return false;
            }
            return true;
        }
    }
}
