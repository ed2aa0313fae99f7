/*
 * Keeps at most a fixed number of items in insertion order while thinning them so the retained
 * items stay evenly spread by a caller-defined weight. Each appended item gets a weight from
 * calculateWeight(previous last item, new item), and a sorted index groups nodes by weight. When
 * the collection is full, the lowest-weight node is evicted and its weight is folded into its
 * successor, so the successor's weight again spans the gap back to the surviving node before it.
 * Count changes raise PropertyChanged and item changes raise CollectionChanged, when events are
 * enabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    public class UniformDistributionCollection<T> : ICollection<T>, INotifyPropertyChanged, INotifyCollectionChanged
    {
        private readonly LinkedList<Weighted<T>> weightedNodes = new LinkedList<Weighted<T>>();
        /// <summary>
        /// Sorted by weight, so First() yields the lowest weight group; within a group, nodes
        /// appear in the order they were indexed. The first list node, weighted long.MaxValue, is
        /// never indexed and so is never chosen for eviction.
        /// </summary>
        private readonly SortedDictionary<long, List<LinkedListNode<Weighted<T>>>> nodesByWeight = new SortedDictionary<long, List<LinkedListNode<Weighted<T>>>>();

        private readonly bool enableRaisingEvents;
        private readonly Func<T, T, long> calculateWeight;

        private readonly int maximumItems;
        private readonly ItemAdditionStrategy additionStrategy;
        private int count;
        /// <summary>
        /// Zero means not yet known. TryAddOnlyIfHigherThanHighestWeight fills it lazily from the
        /// largest indexed key, and Clear resets it to zero.
        /// </summary>
        private long highestWeight;

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            var handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region INotifyCollectionChanged

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        private void RaiseCollectionChanged(NotifyCollectionChangedEventArgs args)
        {
            var handler = CollectionChanged;
            handler?.Invoke(this, args);
        }

        #endregion

        #region Constructors

        public UniformDistributionCollection(int maxItems, ItemAdditionStrategy additionStrategy, Func<T, T, long> weightFactory, bool enableRaisingEvents = true)
        {
            maximumItems = maxItems;
            count = 0;
            this.additionStrategy = additionStrategy;
            calculateWeight = weightFactory;
            this.enableRaisingEvents = enableRaisingEvents;
        }

        #endregion

        #region ICollection<T> impl

        public int Count
        {
            get { return count; }
            private set
            {
                count = value;
                if (enableRaisingEvents)
                {
                    RaisePropertyChanged(nameof(Count));
                }
            }
        }

        public bool IsReadOnly => false;

        public void Add(T item)
        {
            var raiseCollectionChanged = true;
            if (Count >= maximumItems)
            {
                // Under this strategy, the lowest-weight node is evicted and the new item is
                // appended. Under any other strategy, the item is kept only if its weight exceeds
                // the highest weight, and the Add event is raised only in that case.
                if (additionStrategy == ItemAdditionStrategy.AddCurrentItemIfHigherWeightThanLowestWeight)
                {
                    AddItemRemoveLowestWeight(item);
                }
                else
                {
                    raiseCollectionChanged = TryAddOnlyIfHigherThanHighestWeight(item);
                }
            }
            else
            {
                InternalAdd(item);
            }

            if (enableRaisingEvents && raiseCollectionChanged)
            {
                RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
            }
        }

        public void Clear()
        {
            nodesByWeight.Clear();
            weightedNodes.Clear();
            highestWeight = 0;
            Count = 0;

            if (enableRaisingEvents)
            {
                RaisePropertyChanged(nameof(Count));
                RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public bool Contains(T item)
        {
            return weightedNodes.Select(i => i.Item).Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            weightedNodes.Select(item => item.Item).ToArray().CopyTo(array, arrayIndex);
        }

        public bool Remove(T item)
        {
            // Matches by reference and removes the first match. The position is counted during the
            // scan so it can be reported in the Remove event.
            var itemToBeRemoved = weightedNodes.First;
            var removedItemIndex = 0;
            while (itemToBeRemoved != null)
            {
                if (ReferenceEquals(itemToBeRemoved.Value.Item, item)) break;
                itemToBeRemoved = itemToBeRemoved.Next;
                removedItemIndex++;
            }
            
            if (itemToBeRemoved != null)
            {
                if (nodesByWeight.ContainsKey(itemToBeRemoved.Value.Weight))
                {
                    var existingItemNodes = nodesByWeight[itemToBeRemoved.Value.Weight];
                    existingItemNodes.Remove(itemToBeRemoved);
                    if (!existingItemNodes.Any())
                    {
                        nodesByWeight.Remove(itemToBeRemoved.Value.Weight);
                    }
                }

                // If the removed node held the highest weight, the new highest is the largest
                // remaining key, or 0 when no indexed nodes remain.
                if (itemToBeRemoved.Value.Weight == highestWeight)
                {
                    highestWeight = nodesByWeight.Count > 0 ? nodesByWeight.Keys.Last() : 0;
                }

                weightedNodes.Remove(itemToBeRemoved);
                Count -= 1;

                if (enableRaisingEvents)
                {
                    RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, itemToBeRemoved.Value.Item, removedItemIndex));
                }
            }

            return itemToBeRemoved != null;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return weightedNodes.Select(item => item.Item).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return weightedNodes.Select(item => item.Item).GetEnumerator();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Worked example, with weight as a time difference: items at 0, 10, 12 and 30 have weights
        /// MaxValue, 10, 2 and 18. At capacity four, the node at 12 (weight 2) is evicted, and the
        /// node at 30 becomes weight 20, its distance from 10. The new item is then appended.
        /// </summary>
        private void AddItemRemoveLowestWeight(T item)
        {
            var firstItemGroup = nodesByWeight.First();
            var firstItemCollection = firstItemGroup.Value;

            // Among nodes sharing the lowest weight, the one indexed earliest is evicted.
            var itemToBeRemoved = firstItemCollection.First();
            firstItemCollection.RemoveAt(0);

            // Case when there are no more items with this weight
            if (!firstItemCollection.Any())
            {
                nodesByWeight.Remove(firstItemGroup.Key);
            }

            // Update weight of next node
            var nextNode = itemToBeRemoved.Next;
            if (nextNode != null)
            {
                // Remove next node and, if necessary, weight group
                var nextNodeWeightList = nodesByWeight[nextNode.Value.Weight];
                // The successor must leave its old weight group before its weight changes;
                // otherwise it would stay filed under a stale key.
                nextNodeWeightList.Remove(nextNode);
                if (!nextNodeWeightList.Any())
                {
                    nodesByWeight.Remove(nextNode.Value.Weight);
                }

                // Update weight of next node with weight of removed node
                nextNode.Value.Weight += itemToBeRemoved.Value.Weight;
                if (!nodesByWeight.ContainsKey(nextNode.Value.Weight))
                {
                    nodesByWeight[nextNode.Value.Weight] = new List<LinkedListNode<Weighted<T>>>();
                }
                nodesByWeight[nextNode.Value.Weight].Add(nextNode);
                // The highest weight is raised only when it is already known. While it is 0, it
                // stays unknown until it is computed lazily later.
                if (highestWeight != 0 && nextNode.Value.Weight > highestWeight)
                {
                    highestWeight = nextNode.Value.Weight;
                }

            }

            var removedItemIndex = 0;
            // The index scan is linear, so it only runs when a CollectionChanged handler is
            // attached.
            var raiseCollectionChanged = enableRaisingEvents && CollectionChanged != null;

            if (raiseCollectionChanged)
            {
                foreach (var weightedItem in weightedNodes)
                {
                    if (ReferenceEquals(weightedItem.Item, itemToBeRemoved.Value.Item)) break;
                    removedItemIndex++;
                }
            }

            weightedNodes.Remove(itemToBeRemoved);
            Count -= 1;


            if (raiseCollectionChanged)
            {
                RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, itemToBeRemoved.Value.Item, removedItemIndex));
            }

            // Appending after the removal keeps Count within maximumItems, and Add raises the
            // matching Add event afterwards.
            InternalAdd(item);
        }

        private bool TryAddOnlyIfHigherThanHighestWeight(T item)
        {
            var raiseCollectionChanged = false;

            if (highestWeight == 0)
            {
                highestWeight = nodesByWeight.Keys.Last();
            }

            // The candidate's weight is measured against the last item before eviction.
            // InternalAdd computes the stored weight again after the eviction has happened.
            var weight = calculateWeight(weightedNodes.Last.Value.Item, item);
            if (weight > highestWeight)
            {
                highestWeight = weight;
                AddItemRemoveLowestWeight(item);
                raiseCollectionChanged = true;
            }

            return raiseCollectionChanged;
        }

        private void InternalAdd(T item)
        {
            if (weightedNodes.First == null)
            {
                // The first item has no predecessor, so it gets long.MaxValue and is kept out of
                // nodesByWeight. This means AddItemRemoveLowestWeight can never evict it.
                AddItemToInternalList(item, long.MaxValue);
            }
            else
            {
                var lastNode = weightedNodes.Last;
                var addedItem = AddItemToInternalList(item, calculateWeight(lastNode.Value.Item, item));

                UpdateWeightDictionary(addedItem);
            }
        }

        private LinkedListNode<Weighted<T>> AddItemToInternalList(T item, long weight)
        {
            var weightedItem = new Weighted<T>
            {
                Weight = weight,
                Item = item
            };

            var addedItem = new LinkedListNode<Weighted<T>>(weightedItem);
            weightedNodes.AddLast(addedItem);
            Count += 1;
            return addedItem;
        }

        private void UpdateWeightDictionary(LinkedListNode<Weighted<T>> addedItem)
        {
            var weight = addedItem.Value.Weight;
            if (!nodesByWeight.ContainsKey(weight))
            {
                nodesByWeight[weight] = new List<LinkedListNode<Weighted<T>>>();
            }
            nodesByWeight[weight].Add(addedItem);
        }

        #endregion

        /// <summary>
        /// A reference type, so a weight change made through the successor node in
        /// AddItemRemoveLowestWeight is seen by both the linked list and the weight index.
        /// </summary>
        private sealed class Weighted<TValue>
        {
            internal TValue Item { get; set; }
            internal long Weight { get; set; }
        }
    }
}
