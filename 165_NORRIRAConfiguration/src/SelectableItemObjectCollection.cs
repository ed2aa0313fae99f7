using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Describes a collection of selectable items.
    /// </summary>
    [Serializable()]
    public class SelectableItemObjectCollection<T> : SelectableItemCollection<SelectableItem<T>> where T : class, IComparable<T>
    {
        readonly bool singleSelectable;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectableItemObjectCollection()
            : this(true)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="singleSelectable">Indicates whether just a single item in the list can be selected</param>
        public SelectableItemObjectCollection(bool singleSelectable)
            : this(singleSelectable, true)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="singleSelectable">Indicates whether just a single item in the list can be selected</param>
        /// <param name="supportINotifyPropertyChanged">Indicates whether the list supports change events from the items</param>
        public SelectableItemObjectCollection(bool singleSelectable, bool supportINotifyPropertyChanged)
            : base(supportINotifyPropertyChanged)
        {
            this.singleSelectable = singleSelectable;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds a new item to the group without selecting it
        /// </summary>
        /// <param name="item">The item to add to the collection</param>
        public void Add(T item)
        {
            this.Add(item, false);
        }

        /// <summary>
        /// Adds a new item to the group.
        /// </summary>
        /// <param name="item">The item to add to the collection</param>
        /// <param name="selected">true if the item is selected, otherwise false</param>
        public void Add(T item, bool selected)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (this.singleSelectable && selected)
            {
                this.UnselectAll();
            }

            base.Add(new SelectableItem<T>(selected, item));
        }

        /// <summary>
        /// Adds the items to the group.
        /// </summary>
        /// <param name="collection">The items to add to the collection.</param>
        public void Add(IEnumerable<T> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }
            
            foreach (T item in collection)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// Determines whether an element is in the collection.
        /// </summary>
        /// <param name="item">The object to locate in the collection.</param>
        /// <returns>true if item is found in the collection; otherwise, false.</returns>
        public bool Contains(T item)
        {
            var ct = from SelectableItem<T> it in this where it.Item.CompareTo(item) == 0 select it;

            return ct.Count() > 0;
        }

        /// <summary>
        /// Selects an item.
        /// </summary>
        /// <param name="item">The item to select.</param>
        public void Select(T item)
        {
            if (this.singleSelectable)
            {
                this.UnselectAll();
            }

            foreach (SelectableItem<T> it in this)
            {
                if (it.Item.CompareTo(item) == 0)
                {
                    it.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Gets the currently selected item
        /// </summary>
        public T SelectedItem
        {
            get
            {
                if (!this.singleSelectable)
                {
                    throw new InvalidOperationException("Method should only be called for a single selection collection.  Use the SelectedItems method for a multi selection list.");
                }

                return base.SelectedItems.Count == 1 ? ((SelectableItem<T>)base.SelectedItems.First()).Item : default(T);
            }
        }

        /// <summary>
        /// Gets the selected items in the collection
        /// </summary>
        /// <returns>Returns the selected items</returns>
        public new SelectableItemObjectCollection<T> SelectedItems
        {
            get
            {
                if (this.singleSelectable)
                {
                    throw new InvalidOperationException("Method should only be called for a multi selection collection.  Use the SelectedItem method for a single selection list.");
                }

                SelectableItemObjectCollection<T> group = new SelectableItemObjectCollection<T>(false);

                foreach (SelectableItem<T> item in base.SelectedItems)
                {
                    if (item.Selected)
                    {
                        group.Add(item);
                    }
                }

                return group;
            }
        }
        #endregion

        #region Customization

        /// <summary>
        ///  Indicates of the collection has changed
        /// </summary>
        /// <param name="newCollection">A new collection</param>
        /// <returns>True if the collections differ in count or the new collection holds an item not in this collection, otherwise false</returns>
        public bool HasChanged(ICollection<T> newCollection)
        {
            if (newCollection != null)
            {
                if (newCollection.Count != this.Count)
                    return true;

                if (newCollection.Where(selectableItem => !this.Contains(selectableItem)).FirstOrDefault() != null)
                    return true;
            }
            else
                return true;

            return false;
        }

        #endregion
    }
}
