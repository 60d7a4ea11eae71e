/*
 * Adds bulk loading to an observable collection by writing straight into the inner Items list,
 * which raises no per-item events, then sending one Reset plus Count and indexer property changes
 * so bound views refresh once per batch.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Talneto.BaselineZ.Client.Infrastructure.Collections
{
    public class RangeObservableCollection<T> : ObservableCollection<T>
    {
        public RangeObservableCollection()
        {
        }

        public RangeObservableCollection(IEnumerable<T> items) : base(items)
        {
        }

        public void AddRange(IEnumerable<T> items)
        {
            // Guards against changing the list while a CollectionChanged handler is still running.
            CheckReentrancy();
            bool added = false;
            foreach (T item in items)
            {
                Items.Add(item);
                added = true;
            }

            // An empty sequence adds nothing and raises no events.
            if (added)
            {
                OnReset();
            }
        }

        public void Load(IEnumerable<T> items)
        {
            CheckReentrancy();
            bool wasEmpty = Items.Count == 0;
            Items.Clear();
            foreach (T item in items)
            {
                Items.Add(item);
            }

            // Stays silent only when the list was empty and still is; clearing three items down to
            // none still raises a Reset.
            if (!wasEmpty || Items.Count > 0)
            {
                OnReset();
            }
        }

        private void OnReset()
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
