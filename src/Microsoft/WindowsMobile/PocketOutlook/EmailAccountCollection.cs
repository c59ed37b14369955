/*
 * Holds EmailAccount objects in an ArrayList that AddAccount appends to, in the order added. An
 * account is found either by position or by name. A name lookup returns the first case-sensitive,
 * current-culture match, or null when none matches. Enumeration uses
 * EmailAccountCollectionEnumerator, which reads back through the integer indexer. Dispose()
 * disposes every account and suppresses finalization, while the finalizer calls Dispose(false),
 * which touches no account.
 */
namespace Microsoft.WindowsMobile.PocketOutlook {
    using System;
    using System.Collections;
    using System.Globalization;

    public class EmailAccountCollection : ICollection, IEnumerable, IDisposable {
        /// <summary>
        /// Insertion order is the order seen by the indexers, enumeration and both CopyTo
        /// overloads.
        /// </summary>
        internal ArrayList Accounts = new ArrayList();

        public EmailAccountCollection() {
        }

        static EmailAccountCollection() {
        }

        internal void AddAccount(EmailAccount account) {
            Accounts.Add(account);
        }

        ~EmailAccountCollection() {
            Dispose(false);
        }

        public EmailAccount this[string name] {
            get {
                for (int i = 0; (i < Accounts.Count); i++) {
                    EmailAccount acc = ((EmailAccount)(Accounts[i]));
                    // ignoreCase is false, so names that differ only in case do not match. With
                    // duplicate names the earlier account is returned.
                    if ((String.Compare(acc.Name, name, false, CultureInfo.CurrentCulture) == 0)) {
                        return acc;
                    }
                }
                return null;
            }
        }

        public EmailAccount this[int index] {
            get {
                // Only the upper bound is checked here. An index of Count or more throws
                // IndexOutOfRangeException, while a negative index reaches ArrayList, which throws
                // ArgumentOutOfRangeException.
                if ((Accounts.Count > index)) {
                    return ((EmailAccount)(Accounts[index]));
                }
                throw new IndexOutOfRangeException(TextHelper.DecodeBase64Unicode("VABoAGEAdAAgAGEAYwBjAG8AdQBuAHQAIABkAG8AZQBzACAAbgBvAHQAIABlAHgAaQBzAHQA"));
            }
        }

        /// <summary>
        /// The collection takes no lock and SyncRoot is null, so callers sharing it across threads
        /// must lock on some other object.
        /// </summary>
        public bool IsSynchronized {
            get {
                return false;
            }
        }

        public int Count {
            get {
                return Accounts.Count;
            }
        }

        /// <summary>
        /// Validates before copying. With 2 accounts, index 3 and a 4-element array, 3 + 2 &gt; 4
        /// throws ArgumentException; otherwise accounts go to consecutive slots starting at index.
        /// </summary>
        public void CopyTo(Array array, int index) {
            if ((array == null)) {
                throw new ArgumentNullException(TextHelper.DecodeBase64Unicode("YQByAHIAYQB5AA=="), TextHelper.DecodeBase64Unicode("TgB1AGwAbAAgAGEAcgByAGEAeQAgAHIAZQBmAGUAcgBlAG4AYwBlAA=="));
            }
            if ((index < 0)) {
                throw new ArgumentOutOfRangeException(TextHelper.DecodeBase64Unicode("SQBuAGQAZQB4ACAAaQBzACAAbwB1AHQAIABvAGYAIAByAGEAbgBnAGUA"));
            }
            if ((array.Rank > 1)) {
                throw new ArgumentException(TextHelper.DecodeBase64Unicode("QQByAHIAYQB5ACAAaQBzACAAbQB1AGwAdABpAC0AZABpAG0AZQBuAHMAaQBvAG4AYQBsAA=="), TextHelper.DecodeBase64Unicode("YQByAHIAYQB5AA=="));
            }
            if (((index + Count) 
                        > array.Length)) {
                throw new ArgumentException(TextHelper.DecodeBase64Unicode("QQByAHIAYQB5ACAAaQBzACAAbgBvAHQAIABsAG8AbgBnACAAZQBuAG8AdQBnAGgA"), TextHelper.DecodeBase64Unicode("YQByAHIAYQB5AA=="));
            }
            foreach (object e in Accounts) {
                array.SetValue(e, index);
                index++;
            }
        }

        public object SyncRoot {
            get {
                return null;
            }
        }

        /// <summary>
        /// The non-generic interface returns the same enumerator type as the public GetEnumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() {
            return new EmailAccountCollectionEnumerator(this);
        }

        /// <summary>
        /// Same checks and copy order as the Array overload, with a typed target.
        /// </summary>
        public void CopyTo(EmailAccount[] array, int index) {
            if ((array == null)) {
                throw new ArgumentNullException(TextHelper.DecodeBase64Unicode("YQByAHIAYQB5AA=="), TextHelper.DecodeBase64Unicode("TgB1AGwAbAAgAGEAcgByAGEAeQAgAHIAZQBmAGUAcgBlAG4AYwBlAA=="));
            }
            if ((index < 0)) {
                throw new ArgumentOutOfRangeException(TextHelper.DecodeBase64Unicode("SQBuAGQAZQB4ACAAaQBzACAAbwB1AHQAIABvAGYAIAByAGEAbgBnAGUA"));
            }
            if ((array.Rank > 1)) {
                throw new ArgumentException(TextHelper.DecodeBase64Unicode("QQByAHIAYQB5ACAAaQBzACAAbQB1AGwAdABpAC0AZABpAG0AZQBuAHMAaQBvAG4AYQBsAA=="), TextHelper.DecodeBase64Unicode("YQByAHIAYQB5AA=="));
            }
            if (((index + Count) 
                        > array.Length)) {
                throw new ArgumentException(TextHelper.DecodeBase64Unicode("QQByAHIAYQB5ACAAaQBzACAAbgBvAHQAIABsAG8AbgBnACAAZQBuAG8AdQBnAGgA"), TextHelper.DecodeBase64Unicode("YQByAHIAYQB5AA=="));
            }
            foreach (EmailAccount e in Accounts) {
                array.SetValue(e, index);
                index++;
            }
        }

        public EmailAccountCollectionEnumerator GetEnumerator() {
            return new EmailAccountCollectionEnumerator(this);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing) {
            // Only the explicit Dispose path disposes the accounts, each reached through the
            // integer indexer.
            if (disposing) {
                for (int i = 0; (i < Count); i++) {
                    this[i].Dispose();
                }
            }
        }
    }
}
