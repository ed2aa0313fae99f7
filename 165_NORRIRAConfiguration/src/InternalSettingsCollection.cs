/*
 * ObservableCollection that re-raises its property changes through its own PropertyChanged event
 * with Owner as the sender, and can also forward change notifications from its items. When
 * forwarding is enabled, each item implementing INotifyPropertyChanged is subscribed when inserted
 * or set and unsubscribed when replaced, removed or cleared, and any item change surfaces as an
 * "Item" property change. SuspendNotify and ResumeNotify gate these PropertyChanged notifications;
 * CollectionChanged is not affected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace NORRIRA.Configuration
{
    [Serializable()]
    internal class InternalSettingsCollection<T> : ObservableCollection<T>, INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Hides the base event; because OnPropertyChanged is overridden, the Count and Item[]
        /// changes the base class raises also arrive at this event.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;
        private readonly bool supportINotifyPropertyChange;
        private bool suspendINotifyPropertyChange = false;

        internal SettingsCollection<T> Owner { get; set; }

        #endregion

        #region Constructors

        public InternalSettingsCollection(SettingsCollection<T> owner) : this(owner, false) { }
        public InternalSettingsCollection(SettingsCollection<T> owner, bool supportINotifyPropertyChanged)
        {
            this.supportINotifyPropertyChange = supportINotifyPropertyChanged;
            this.Owner = owner;
        }

        /// <summary>
        /// Copies the list's items through the base constructor; item forwarding stays off, so none
        /// of them are subscribed.
        /// </summary>
        public InternalSettingsCollection(SettingsCollection<T> owner, List<T> list) : base(list)
        {
            this.Owner = owner;
        }

        #endregion

        #region ObservableCollection<T> Members

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            AddEvent(item);
        }

        protected override void SetItem(int index, T item)
        {
            // Unsubscribes the outgoing item before it is overwritten, because afterwards
            // Items[index] already holds the new one.
            RemoveEvent(index);
            base.SetItem(index, item);
            AddEvent(item);
        }

        protected override void RemoveItem(int index)
        {
            // Must run before base.RemoveItem, since RemoveEvent finds the item by its index.
            RemoveEvent(index);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Unsubscribes while the items are still present; once they are cleared they can no
            // longer be reached.
            RemoveEvents();
            base.ClearItems();
        }

        #endregion

        #region INotifyPropertyChanged Members

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Sent with Owner as the sender; while suspended the notification is dropped, not
            // queued.
            if (!suspendINotifyPropertyChange && this.PropertyChanged != null)
                PropertyChanged(Owner, e);
        }

        #endregion

        #region Methods

        protected void SuspendNotify()
        {
            suspendINotifyPropertyChange = true;
        }

        protected void ResumeNotify()
        {
            suspendINotifyPropertyChange = false;
        }

        #endregion



        #region Auxiliary Methods

        private void AddEvent(T item)
        {
            if (supportINotifyPropertyChange)
            {
                var notifyPropertyItem = item as INotifyPropertyChanged;
                if (notifyPropertyItem != null)
                    notifyPropertyItem.PropertyChanged += OnPropertyChanged;
            }
        }

        private void RemoveEvent(int index)
        {
            if (supportINotifyPropertyChange)
            {
                var notifyPropertyItem = this.Items[index] as INotifyPropertyChanged;
                if (notifyPropertyItem != null)
                    notifyPropertyItem.PropertyChanged -= OnPropertyChanged;
            }
        }

        private void RemoveEvents()
        {
            if (supportINotifyPropertyChange)
            {
                var notifies = from item in this.Items
                               where item is INotifyPropertyChanged
                               select item as INotifyPropertyChanged;

                foreach (var notify in notifies)
                    notify.PropertyChanged -= OnPropertyChanged;
            }
        }

        /// <summary>
        /// Handler for item changes: the item's own property name is discarded and replaced with
        /// "Item".
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Item"));
        }

        #endregion
    }
}
