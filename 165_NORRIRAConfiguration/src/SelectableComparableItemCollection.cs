using System;

namespace NORRIRA.Configuration
{
    /// <summary> An comparable SelectableItem collection. </summary>
    /// <typeparam name="T"> The type of comparable represented item in the collection. </typeparam>
    [Serializable()]
    public class SelectableComparableItemCollection<T> :
        SelectableItemCollection<SelectableItem<T>>
        where T : IComparable
    {
        #region SelectableComparableItemCollection

        /// <summary> Adds an item to the settings collection. </summary>
        /// <param name="item"> The object to add to the settings collection. </param>
        public void Add(T value)
        {
            base.Add(new SelectableItem<T>(value));
        }

        /// <summary> Adds an item to the settings collection. </summary>
        /// <param name="item"> The object to add to the settings collection. </param>
        public void Add(bool selected, T value)
        {
            base.Add(new SelectableItem<T>(selected, value));
        }    
        
        /// <summary> Select the first found <see cref="SelectableItem&lt;T&gt;"/>. </summary>
        /// <param name="value"> The potential <see cref="SelectableItem&lt;T&gt;"/> instance to select. </param>
        public void Select(T value)
        {
            SelectableItem<T> item = Find(value);
            if (item != null)
                base.Select(item);
        }

        /// <summary> Unslelects all and selects the one found. </summary>
        /// <param name="value"> The potential <see cref="SelectableItem&lt;T&gt;"/> instance to (single) select. </param>
        public void SingleSelect(T value)
        {
            UnselectAll();
            SelectableItem<T> item = Find(value);
            if (item != null)
                base.Select(item);
        }

        /// <summary> Unselect the first found <see cref="SelectableItem&lt;T&gt;"/>. </summary>
        /// <param name="value"> The potential <see cref="SelectableItem&lt;T&gt;"/> instance to unselect. </param>
        public void Unselect(T value)
        {
            SelectableItem<T> item = Find(value);
            if (item != null)
                base.Unselect(item);
        }

        /// <summary> Determines whether this instance is equal to another. </summary>
        /// <param name="value"> The value to compare against. </param>
        /// <returns> True if the collections are equal, false otherwise. </returns>
        public bool AreEqualTo(SelectableComparableItemCollection<T> value)
        {
            if (this == value)
                return true;
            if (this == null || value == null)
                return false;
            bool current;
            bool other;
            using (var thisEnumerator1 = this.GetEnumerator()) 
            using (var enumerator2 = value.GetEnumerator()) 
            {
                current = thisEnumerator1.MoveNext();
                other = enumerator2.MoveNext();
                while (current && other != false)
                {
                    SelectableItem<T> a = thisEnumerator1.Current as SelectableItem<T>;
                    SelectableItem<T> b = enumerator2.Current as SelectableItem<T>;
                    if (a.Item.CompareTo(b.Item) != 0) 
                        return false;
                    else if (a.Selected.CompareTo(b.Selected) != 0) 
                        return false;
 
                    current = thisEnumerator1.MoveNext();
                    other = enumerator2.MoveNext();
                }
                return (!current && !other);
            }
        }

        /// <summary> Finds the specified instance. </summary>
        /// <param name="value"> The potential <see cref="SelectableItem&lt;T&amp;gt;"/> instance to search for. </param>
        /// <returns>If found then the instance otherwise null. </returns>
        public SelectableItem<T> Find(T value)
        {
            SelectableItem<T> result = null;
            foreach (SelectableItem<T> sip in this)
            {
                if (sip.Item.CompareTo(value) == 0)
                {
                    result = sip;
                    break;
                }
            }
            return result;
        }

        /// <summary> Gets the first selected item in this collection, if any. </summary>
        /// <value> The selected item. </value>
        public SelectableItem<T> SelectedItem
        {
            get
            {
                SelectableItem<T> result = null;
                var selected = base.SelectedItems;
                if (selected.Count == 1) 
                {
                    foreach (SelectableItem<T> item in selected)
                    {
                        result = item;
                        break;
                    }                    
                }
                return result;
            }
        }

        /// <summary> Gets the selected items, if any. </summary>
        /// <value> A new SelectableComparableItemCollection containing the selected items. </value>
        public new SelectableComparableItemCollection<T> SelectedItems
        {
            get
            {
                SelectableComparableItemCollection<T> selected =  new SelectableComparableItemCollection<T>();
                var items = base.SelectedItems;
                foreach (SelectableItem<T> item in items)
                {
                    if (item.Selected)
                        selected.Add(item);
                }
                return selected;
            }
        }

        #endregion
    }
}
