// Stand-in for the maker's utility library (CommonUtils): an ObservableCollection that also
// reports a change of one of its items' properties as a change of the collection.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CommonUtils.Collections
{
    public class TrulyObservableCollection<T> : ObservableCollection<T>
    {
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Listen(item, true);
        }

        protected override void SetItem(int index, T item)
        {
            Listen(this[index], false);
            base.SetItem(index, item);
            Listen(item, true);
        }

        protected override void RemoveItem(int index)
        {
            Listen(this[index], false);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this) {
                Listen(item, false);
            }

            base.ClearItems();
        }

        private void Listen(T item, bool listen)
        {
            if (!(item is INotifyPropertyChanged notifier)) {
                return;
            }

            notifier.PropertyChanged -= OnItemPropertyChanged;
            if (listen) {
                notifier.PropertyChanged += OnItemPropertyChanged;
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var index = IndexOf((T)sender);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, sender, sender, index));
        }
    }
}
