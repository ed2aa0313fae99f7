/*
 * A CollectionViewSource that refreshes its view when an item property named by a sort description
 * or a property group description changes. When the source changes, the collection-changed handler
 * and the per-item PropertyChanged handlers move from the old source to the new one. Adds and
 * removes in the collection then subscribe or unsubscribe the affected items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Data;

namespace NORRIRA.Windows.NavigatorCommon.Utilities
{
    public class AutoRefreshCollectionViewSource : CollectionViewSource
    {
        protected override void OnSourceChanged(object oldSource, object newSource)
        {
            // Unsubscribing the old source and its items stops detached items from refreshing this
            // view.
            if (oldSource != null)
                SubscribeSourceEvents(oldSource, true);
            if (newSource != null)
                SubscribeSourceEvents(newSource, false);

            base.OnSourceChanged(oldSource, newSource);
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool needUpdate = false;

            // Sort descriptions are checked first. The group loop runs only if no sort property
            // matched.
            foreach (SortDescription desc in SortDescriptions)
            {
                if (desc.PropertyName == e.PropertyName)
                {
                    needUpdate = true;
                    break;
                }
            }

            if (!needUpdate)
            {
                foreach (GroupDescription desc in GroupDescriptions)
                {
                    PropertyGroupDescription propDesc = desc as PropertyGroupDescription;
                    // Only a PropertyGroupDescription offers a property name to compare, so other
                    // group description types never trigger a refresh.
                    if (propDesc != null && propDesc.PropertyName == e.PropertyName)
                    {
                        needUpdate = true;
                        break;
                    }
                }
            }

            if (needUpdate)
                View.Refresh();
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items in NewItems gain the property handler and items in OldItems lose it, keeping
            // subscriptions in step with the collection.
            if (e.Action == NotifyCollectionChangedAction.Add)
                SubscribeItemsEvents(e.NewItems, false);
            else if (e.Action == NotifyCollectionChangedAction.Remove)
                SubscribeItemsEvents(e.OldItems, true);
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                SubscribeItemEvents(e.OldItems, true);
                SubscribeItemEvents(e.NewItems, false);
            }
        }

        /// <summary>
        /// Does nothing for objects that do not implement INotifyPropertyChanged. The remove flag
        /// chooses between unsubscribing and subscribing.
        /// </summary>
        private void SubscribeItemEvents(object item, bool remove)
        {
            if (item is INotifyPropertyChanged)
            {
                if (remove)
                    ((INotifyPropertyChanged)item).PropertyChanged -= new PropertyChangedEventHandler(OnItemPropertyChanged);
                else
                    ((INotifyPropertyChanged)item).PropertyChanged += new PropertyChangedEventHandler(OnItemPropertyChanged);
            }
        }

        private void SubscribeItemsEvents(IEnumerable items, bool remove)
        {
            foreach (object item in items)
            {
                SubscribeItemEvents(item, remove);
            }
        }

        private void SubscribeSourceEvents(object source, bool remove)
        {
            if (source is INotifyCollectionChanged)
            {
                if (remove)
                    ((INotifyCollectionChanged)source).CollectionChanged -= new NotifyCollectionChangedEventHandler(OnSourceCollectionChanged);
                else
                    ((INotifyCollectionChanged)source).CollectionChanged += new NotifyCollectionChangedEventHandler(OnSourceCollectionChanged);
            }

            // The source must be enumerable because of this cast. Its items are walked whether or
            // not the source raises collection-changed events.
            SubscribeItemsEvents((IEnumerable)source, remove);
        }
    }
}
