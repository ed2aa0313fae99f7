using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace NORRIRA.Business
{
    /// <summary>Provides a generic collection class that enforces unique items</summary>
    /// <typeparam name="TDescriptable">Type of items stored in the collection</typeparam>
    /// <typeparam name="TDescriptor">Type of the item's descriptor</typeparam>
    [Serializable]
    public abstract class DescriptableCollection<TDescriptable, TDescriptor> : Collection<TDescriptable>, IComparable<DescriptableCollection<TDescriptable, TDescriptor>>
        where TDescriptable : class, IDescriptable<TDescriptor>, IComparable<TDescriptable>
        where TDescriptor : Descriptor
    {
        #region Properties/Indexers
        protected DescriptableCollection()
        {
            uniqueItems = new HashSet<TDescriptable>();
        }

        protected DescriptableCollection(IList<TDescriptable> descriptables)
            : base(descriptables)
        {
            uniqueItems = new HashSet<TDescriptable>();
            foreach (var item in descriptables)
                uniqueItems.Add(item);
        }
        #endregion

        #region Methods

        #region Overridden Methods

        /// <summary>
        /// Compares this collection with the provided one.
        /// </summary>
        /// <param name="other">The collection to compare with.</param>
        /// <returns>Zero if both collections hold equal items; otherwise, a negative or positive value.</returns>
        public int CompareTo(DescriptableCollection<TDescriptable, TDescriptor> other)
        {
            int result = 0;

            if (other == null)
                return 1;

            if (!ReferenceEquals(this, other))
            {
                //compare the count, if they are not the same then there is
                //no way they are the same:
                if (Count > other.Count)
                    result = 1;
                else if (Count < other.Count)
                    result = -1;
                else
                {
                    //the counts are the same
                    //iterate through both collections:
                    IEnumerator<TDescriptable> collection1 = GetEnumerator();
                    IEnumerator<TDescriptable> collection2 = other.GetEnumerator();

                    while (result == 0 && collection1.MoveNext() && collection2.MoveNext())
                    {
                        var baseBand = collection1.Current;
                        result = baseBand.CompareTo(collection2.Current);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Adds the provided item to the end of the collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public new void Add(TDescriptable item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            if (uniqueItems.Contains(item))
                throw new ArgumentException(Properties.Resources.DuplicateItem);
            else
            {
                //add the item
                base.Add(item);
                        
                //store the unique item:
                uniqueItems.Add(item);
            }
        }

        /// <summary>
        /// Add values to the end of the collection.
        /// </summary>
        /// <param name="range">The items to add.</param>
        public void AddRange(DescriptableCollection<TDescriptable, TDescriptor> range)
        {
            foreach (TDescriptable item in range)
                Add(item);
        }

        /// <summary>
        /// Removes the item with the matching descriptor from the <see cref="T:System.Collections.ObjectModel.Collection{TDescriptable}" />.
        /// </summary>
        /// <param name="item">The item to remove.</param>
        /// <exception cref="ArgumentNullException"><paramref name="item" /> is a <see langword="null" />.</exception>
        public new void Remove(TDescriptable item)
        {
            if (item != null)
                Remove(item.Descriptor);
            else
                throw new ArgumentNullException("item");
        }

        /// <summary>
        /// Remove the item with the specified descriptor from the collection.
        /// </summary>
        /// <param name="descriptor">The descriptor of the item to remove.</param>
        /// <exception cref="ArgumentNullException"><paramref name="descriptor" /> is <see langword="null" />.</exception>
        public void Remove(Descriptor descriptor)
        {
            if (descriptor != null)
            {
                var itemToRemove = Find(descriptor);

                if (itemToRemove != null)
                {
                    //remove the unique item
                    uniqueItems.Remove(itemToRemove);
                    //remove the item:
                    base.Remove(itemToRemove);
                }
            }
            else
                throw new ArgumentNullException("descriptor");
        }

        /// <summary>
        /// Removes all items from the collection.
        /// </summary>
        public new void Clear()
        {
            uniqueItems.Clear();
            base.Clear();
        }

        /// <summary>
        /// Indicates whether the provided item is contained in the collection.
        /// </summary>
        /// <param name="item">The item to locate.</param>
        /// <returns><see langword="true" /> if the provided item is found in the collection; otherwise, <see langword="false" />.</returns>
        public new bool Contains(TDescriptable item)
        {
            return uniqueItems.Contains(item);
        }

        /// <summary>
        /// Searches for an element that matches the provided item.
        /// </summary>
        /// <param name="item">The item to locate.</param>
        /// <returns>The item if found; otherwise, <see langword="null" />.</returns>
        public TDescriptable Find(TDescriptable item)
        {
            TDescriptable target = null;

            if (uniqueItems.Contains(item))
                target = Find(item.Descriptor);

            return target;
        }

        /// <summary>
        /// Searches for an element that matches the provided descriptor.
        /// </summary>
        /// <param name="descriptor">The descriptor to locate.</param>
        /// <returns>The item if found; otherwise, <see langword="null" />.</returns>
        public TDescriptable Find(Descriptor descriptor)
        {
            return this.FirstOrDefault(item =>
            {
                TDescriptor itemDescriptor = item.Descriptor;
                return itemDescriptor.CompareTo(descriptor) == 0;
            });
        }

        /// <summary>
        /// Returns the integer hash code for this object.
        /// </summary>
        /// <returns>An integer hash code for the object.</returns>
        public override int GetHashCode()
        {
            return this.Aggregate(0, (current, item) => current ^ item.GetHashCode());
        }

        /// <summary>
        /// Compares whether the provided object is equal to this object.
        /// </summary>
        /// <param name="obj">The object to compare with.</param>
        /// <returns><see langword="true"/> if the provided object is equal to this object; otherwise, <see langword="false"/>.</returns>
        public override bool Equals(object obj)
        {
            var compareTo = obj as DescriptableCollection<TDescriptable, TDescriptor>;
            if (compareTo != null)
                return CompareTo(compareTo) == 0;

            return false;
        }

        #endregion

        #region Operators & Helpers

        /// <summary>
        /// Compares the first <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to the second for equality.
        /// </summary>
        /// <param name="left">The left <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to compare.</param>
        /// <param name="right">The right <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to compare.</param>
        /// <returns><see langword="true"/> if the provided references are equal; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(DescriptableCollection<TDescriptable, TDescriptor> left, DescriptableCollection<TDescriptable, TDescriptor> right)
        {
            if (ReferenceEquals(left, right))
                return true;

            if ((object)left != null && (object)right != null)
            {
                return left.Equals(right);
            }
            return false;
        }

        /// <summary>
        /// Compares the first <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to the second for inequality.
        /// </summary>
        /// <param name="left">The left <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to compare.</param>
        /// <param name="right">The right <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to compare.</param>
        /// <returns><see langword="true"/> if the provided references are not equal; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(DescriptableCollection<TDescriptable, TDescriptor> left, DescriptableCollection<TDescriptable, TDescriptor> right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Compares whether a <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> is less than the specified one.
        /// </summary>
        /// <param name="left">The left <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to compare.</param>
        /// <param name="right">The right <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to compare.</param>
        /// <returns><see langword="true"/> if the provided reference is less than; otherwise, <see langword="false"/>.</returns>
        public static bool operator <(DescriptableCollection<TDescriptable, TDescriptor> left, DescriptableCollection<TDescriptable, TDescriptor> right)
        {
            if (ReferenceEquals(left, right))
                return false;

            if (left == null)
                return true;

            return left.CompareTo(right) < 0;
        }

        /// <summary>
        /// Compares whether a <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> is greater than the specified one.
        /// </summary>
        /// <param name="left">The left <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to compare.</param>
        /// <param name="right">The right <see cref="DescriptableCollection{TDescriptable,TDescriptor}"/> to compare.</param>
        /// <returns><see langword="true"/> if the provided reference is greater than; otherwise, <see langword="false"/>.</returns>
        public static bool operator >(DescriptableCollection<TDescriptable, TDescriptor> left, DescriptableCollection<TDescriptable, TDescriptor> right)
        {
            if (ReferenceEquals(left, right))
                return false;

            if (left == null)
                return false;

            return left.CompareTo(right) > 0;
        }

        #endregion
        #endregion

        #region Fields
        private readonly HashSet<TDescriptable> uniqueItems;
        #endregion
    }
}
