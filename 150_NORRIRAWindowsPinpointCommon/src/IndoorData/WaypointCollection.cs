/*
 * Keeps an ordered list of Waypoint objects in which each item's Previous and Next point at its
 * neighbours. When AutoLabelWaypoints is on, each item is also labelled with its 1-based position.
 * Storage is an ObservableCollection whose CollectionChanged events are re-raised with this
 * collection as sender. After Add, Insert, Remove, SetWaypoints and Clear, a Count property change
 * is raised through BindableBase. Helpers reset every waypoint to NotCommitted and test whether
 * all are Committed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Microsoft.Practices.Prism.Mvvm;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public class WaypointCollection : BindableBase, IList<Waypoint>, INotifyCollectionChanged
    {
        public int IndexOf(Waypoint item)
        {
            return items.IndexOf(item);
        }

        /// <summary>
        /// Accepts indexes 0 to Count-1, plus 0 on an empty list, which is handled by Add. Index
        /// Count throws, so appending goes through Add. For example, inserting X at 1 into A,B,C
        /// links A to X and X to B, giving A,X,B,C labelled 1 to 4.
        /// </summary>
        public void Insert(int index, Waypoint item)
        {
            if (items.Count == 0 && index == 0)
            {
                Add(item);
                return;
            }

            if (index < items.Count && index >= 0)
            {
                int indexMinusOne = index - 1;
                int indexValue = index;
                // At index 0 there is no predecessor to link, and only the old first item's
                // Previous is pointed at the new item.
                if (indexMinusOne != -1)
                {
                    items[indexMinusOne].Next = item;
                    item.Previous = items[indexMinusOne];
                }

                items[indexValue].Previous = item;
                item.Next = items[indexValue];

                items.Insert(index, item);
                // Every later position shifts by one, so all labels are rewritten rather than only
                // the new item's.
                ReLabelItems();
                OnPropertyChanged(() => Count);
            }
            else
            {
                throw new ArgumentOutOfRangeException("index");
            }
        }

        public void RemoveAt(int index)
        {
            // Removing the only item clears its links and empties the list.
            if (items.Count == 1 && index == 0)
            {
                items[0].Next = null;
                items[0].Previous = null;
                items.Clear();
                return;
            }

            if (index < items.Count && index >= 0)
            {
                // Neighbours are looked up before removal. For example, removing B from A,B,C sets
                // A.Next to C and C.Previous to A, while removing the last item sets its
                // predecessor's Next to null.
                Waypoint prevItem = (index == 0) ? null : items[index - 1];
                Waypoint nextItem = (index == items.Count - 1) ? null : items[index + 1];
                if (prevItem != null && nextItem != null)
                {
                    prevItem.Next = nextItem;
                    nextItem.Previous = prevItem;
                }
                else if (prevItem != null)
                {
                    prevItem.Next = null;
                }
                else if (nextItem != null)
                {
                    nextItem.Previous = null;
                }

                items.RemoveAt(index);
                ReLabelItems();

                OnPropertyChanged(() => Count);
            }
            else
            {
                throw new ArgumentOutOfRangeException("index");
            }
        }

        public Waypoint this[int index]
        {
            get
            {
                return items[index];
            }
            // Replaces the slot and links the new item to both neighbours from each side. Only
            // this item is relabelled, because no other position changes.
            set
            {
                items[index] = value;
                value.Previous = (index > 0) ? items[index - 1] : null;
                value.Next = (index < items.Count - 1) ? items[index + 1] : null;
                if (value.Previous != null)
                {
                    value.Previous.Next = value;
                }
                if (value.Next != null)
                {
                    value.Next.Previous = value;
                }
                SetWaypointLabel(value, (index + 1).ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Links the item after the current last one and labels it with the new count, so a third
        /// item gets "3".
        /// </summary>
        public void Add(Waypoint item)
        {
            item.Previous = null;
            item.Next = null;
            if (items.Count > 0)
            {
                item.Previous = items[items.Count - 1];
                items[items.Count - 1].Next = item;
            }
            items.Add(item);
            SetWaypointLabel(item, items.Count.ToString(CultureInfo.InvariantCulture));
            OnPropertyChanged(() => Count);
        }

        public void Clear()
        {
            items.Clear();
            OnPropertyChanged(() => Count);
        }

        public bool Contains(Waypoint item)
        {
            return items.Contains(item);
        }

        /// <summary>
        /// Copies items in list order into the array, starting at arrayIndex.
        /// </summary>
        public void CopyTo(Waypoint[] array, int arrayIndex)
        {
            foreach (Waypoint wp in this)
            {
                array.SetValue(wp, arrayIndex);
                arrayIndex++;
            }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false without change when the item is not found. Otherwise RemoveAt does the
        /// unlinking and relabelling.
        /// </summary>
        public bool Remove(Waypoint item)
        {
            int itemIndex = IndexOf(item);
            if (itemIndex != -1)
            {
                RemoveAt(itemIndex);
                OnPropertyChanged(() => Count);
            }
            return itemIndex != -1;
        }

        public void ResetState()
        {
            foreach (Waypoint item in items)
            {
                item.State = WaypointState.NotCommitted;
            }
        }

        /// <summary>
        /// Returns true for an empty collection, since no item fails the check.
        /// </summary>
        public bool AllWaypointsCommitted()
        {
            foreach (Waypoint item in items)
            {
                if (item.State != WaypointState.Committed)
                {
                    return false;
                }
            }
            return true;
        }

        public IEnumerator<Waypoint> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// The subscription must exist before any change so that every collection event is
        /// forwarded. Labelling is on by default.
        /// </summary>
        public WaypointCollection()
        {
            this.items = new ObservableCollection<Waypoint>();
            this.items.CollectionChanged += Items_CollectionChanged;
            AutoLabelWaypoints = true;
        }

        /// <summary>
        /// Replaces all contents, rebuilding the chain so the first item has no Previous and the
        /// last has no Next, and labels items 1 to n in enumeration order.
        /// </summary>
        public void SetWaypoints(IEnumerable<Waypoint> waypoints)
        {
            items.Clear();
            Waypoint prevWaypoint = null;
            int index = 1;
            foreach (Waypoint waypoint in waypoints)
            {
                waypoint.Previous = prevWaypoint;
                waypoint.Next = null;
                if (prevWaypoint != null)
                {
                    prevWaypoint.Next = waypoint;
                }
                SetWaypointLabel(waypoint, index.ToString(CultureInfo.InvariantCulture));
                items.Add(waypoint);
                prevWaypoint = waypoint;
                index++;
            }
            OnPropertyChanged(() => Count);
        }

        /// <summary>
        /// Works on a copied list, so the result is a snapshot that later changes to this
        /// collection do not affect.
        /// </summary>
        public IList<Waypoint> GetRange(int index, int count)
        {
            return items.ToList().GetRange(index, count);
        }

        public bool AutoLabelWaypoints { get; set; }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave a null delegate.
            var tempHandler = CollectionChanged;
            if (tempHandler != null)
            {
                tempHandler(this, e);
            }
        }

        private void SetWaypointLabel(Waypoint item, string label)
        {
            if (AutoLabelWaypoints)
            {
                item.Label = label;
            }
        }

        /// <summary>
        /// Rewrites labels from 1 in current list order when labelling is enabled.
        /// </summary>
        private void ReLabelItems()
        {
            if (AutoLabelWaypoints)
            {
                int labelIndex = 1;
                foreach (var item in items)
                {
                    item.Label = labelIndex.ToString(CultureInfo.InvariantCulture);
                    labelIndex++;
                }
            }
        }

        /// <summary>
        /// Backing store for all list operations and the source of the forwarded CollectionChanged
        /// events.
        /// </summary>
        private ObservableCollection<Waypoint> items;
    }
}
