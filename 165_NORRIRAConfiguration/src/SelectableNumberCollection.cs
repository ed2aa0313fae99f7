using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;


namespace NORRIRA.Configuration
{
    /// <summary>
    /// A collection of selectable integer values.
    /// </summary>
    /// <seealso cref="SelectableItemCollection{T}" />
    [Serializable]
    public class SelectableNumberCollection : SelectableItemCollection<SelectableItem<int>>
    {
        public SelectableNumberCollection() { }

        /// <summary>
        /// Adds an instance of <see cref="SelectableItem{T}"/> to the collection
        /// with its selected value set to true.
        /// </summary>
        /// <param name="value">The value to be added.</param>
        public void Add(int value)
        {
            Add(new SelectableItem<int>(value));
        }

        /// <summary>
        /// Adds an instance of <see cref="SelectableItem{T}"/> to the collection.
        /// </summary>
        /// <param name="selected">The initial value for thge selected property.</param>
        /// <param name="value">The value to be added.</param>
        public void Add(bool selected, int value)
        {
            Add(new SelectableItem<int>(selected, value));
        }

        /// <summary>
        /// Selects the item if it exist within the collection.
        /// </summary>
        /// <param name="value">The value of the item to be selected.</param>
        public void Select(int value)
        {
            // A value not in the collection is ignored; nothing is added and no exception is
            // thrown.
            SelectableItem<int> item = Find(value);

            if (item != null)
            {
                Select(item);
            }
        }

        /// <summary>
        /// Selects the single item in the collection based on the received value.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SingleSelect(int value)
        {
            // Clearing first means an unknown value leaves nothing selected, not the previous
            // selection.
            UnselectAll();

            SelectableItem<int> item = Find(value);

            if (item != null)
            {
                Select(item);
            }
        }

        /// <summary>
        /// Unselects the item if it exists with the collection.
        /// </summary>
        /// <param name="value">The value of the item to be deselected.</param>
        public void Unselect(int value)
        {
            SelectableItem<int> item = Find(value);

            if (item != null)
            {
                Unselect(item);
            }
        }

        /// <summary>
        /// Gets the indcated if two instances of <see cref="SelectableNumberCollection"/> are equal.
        /// </summary>
        /// <param name="value">The collection of numbers to compare against this isntance.</param>
        public bool AreEqualTo(SelectableNumberCollection value)
        {
            if (this == value)
            {
                return true;
            }

            if ((this == null) || (value == null))
            {
                return false;
            }

            if (Count != value.Count)
            {
                return false;
            }

            // The comparison depends on order: {1, 2} and {2, 1} differ. Each position must match
            // in both value and selected state.
            using (IEnumerator<ISelectable> first = GetEnumerator())
            using (IEnumerator<ISelectable> second = value.GetEnumerator())
            {
                bool moveNextFirst = first.MoveNext();
                bool moveNextSecond = second.MoveNext();

                while (moveNextFirst && moveNextSecond)
                {
                    SelectableItem<int> firstItem = first.Current as SelectableItem<int>;
                    SelectableItem<int> secondItem = second.Current as SelectableItem<int>;

                    if ((firstItem.Item.CompareTo(secondItem.Item) != 0) ||
                        (firstItem.Selected.CompareTo(secondItem.Selected) != 0))
                    {
                        return false;
                    }

                    moveNextFirst = first.MoveNext();
                    moveNextSecond = second.MoveNext();
                }

                // Equal only when both sequences end at the same time.
                return (!moveNextFirst && !moveNextSecond);
            }
        }

        /// <summary>
        /// Finds the specified item in the collection.
        /// </summary>
        /// <param name="value">The value to look for.</param>
        public SelectableItem<int> Find(int value)
        {
            SelectableItem<int> item = null;

            // This is a linear scan that returns the first match. Later duplicates of the same
            // value are never found.
            foreach (SelectableItem<int> number in this)
            {
                if (number.Item.CompareTo(value) == 0)
                {
                    item = number;
                    break;
                }
            }

            return item;
        }

        /// <summary>
        /// Gets the selected item when exactly one item in the collection is selected.
        /// </summary>
        /// <returns>The instance of <see cref="SelectableItem{T}"/> that is selected, otherwise null.</returns>
        public SelectableItem<int> SelectedItem
        {
            get
            {
                SelectableItem<int> selected = null;
                var selectedItems = base.SelectedItems;
                // Null when no items or more than one item are selected. For example, two selected
                // items give null rather than either one.
                if (selectedItems.Count == 1)
                {
                    foreach (SelectableItem<int> item in selectedItems)
                    {
                        selected = item;
                        break;
                    }
                }

                return selected;
            }
        }

        public SelectableNumberCollection SelectedItems
        {
            get
            {
                // A new collection is built on every read, so adding to or removing from the
                // result leaves this collection's membership unchanged.
                SelectableNumberCollection selectedItems = new SelectableNumberCollection();
                foreach (SelectableItem<int> item in base.SelectedItems)
                {
                    if (item.Selected)
                    {
                        selectedItems.Add(item);
                    }
                }

                return selectedItems;
            }
        }

        /// <summary>
        /// By default every value is returned in collection order, with duplicates kept.
        /// </summary>
        public Collection<int> AsCollection(bool selectedOnly = false)
        {
            Collection<int> values = new Collection<int>();

            foreach (SelectableItem<int> item in this)
            {
                if (!selectedOnly || item.Selected)
                {
                    values.Add(item.Item);
                }
            }

            return values;
        }

        /// <summary>
        /// Every item is converted, selected or not. A value that doesn't fit T throws; for
        /// example, 300 to byte raises OverflowException.
        /// </summary>
        public Collection<T> AsCollection<T>()
        {
            Collection<T> values = new Collection<T>();

            Type type = typeof(T);
            foreach (SelectableItem<int> item in this)
            {
                values.Add((T)Convert.ChangeType(
                    item.Item, type, CultureInfo.CurrentCulture));
            }

            return values;
        }

        public IOrderedEnumerable<int> SortAscending()
        {
            Collection<int> numbers = AsCollection();
            // OrderBy is lazy and stable. It sorts all values regardless of selection and keeps
            // duplicates.
            IOrderedEnumerable<int> ordered = numbers.OrderBy(s => s);
            return ordered;
        }
    }
}
