using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Data;
using NORRIRA.Windows.NavigatorCommon.Services;

namespace NORRIRA.Windows.NavigatorCommon.ViewModels
{
    /// <summary>
    /// Base of a navigator's view model: the entries it lists, a view over them for sorting and the current item,
    /// and the queue that runs changes on the user interface thread.
    /// </summary>
    public abstract class NavigatorViewModel<T> : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged = (sender, arg) => { };

        protected NavigatorViewModel(IContextSwitchQueue contextQueue)
        {
            ContextQueue = contextQueue;
            Entries = new ObservableCollection<T>();
            Entries.CollectionChanged += OnCollectionChanged;
            EntriesViewModel = new CollectionViewSource { Source = Entries };
        }

        protected IContextSwitchQueue ContextQueue { get; private set; }

        public ObservableCollection<T> Entries { get; private set; }

        public CollectionViewSource EntriesViewModel { get; private set; }

        protected virtual void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }

        protected void FirePropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChanged(this, e);
        }
    }
}
