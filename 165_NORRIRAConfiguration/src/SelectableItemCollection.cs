using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace NORRIRA.Configuration
{
    /// <summary> An externally immutable SelectableItem collection. </summary>
    /// <typeparam name="T"> The type of represented item in the collection. </typeparam>
    [Serializable()]
    [TypeConverter(typeof(SelectableItemCollectionTypeConverter))]
    public partial class SelectableItemCollection<T> :
        SettingsCollection<T>,
        ICollection<ISelectable>,
        ISelectableItems
        where T : ISelectable
    {
        #region SelectableItemCollection 

        #region IEnumerable

        /// <summary> Returns an enumerator that iterates through the ISettings collection. </summary>
        /// <returns> A SettingsEnumerator for the settings collection.  </returns>
        public new IEnumerator<ISelectable> GetEnumerator()
        {
            return SelectableCollection.GetEnumerator();
        }

        #endregion
        #region ISelectableItems

        /// <summary> Gets a collection containing the hosted items one wants to select. </summary>
        /// <value> The selected items. </value>
        public ICollection<ISelectable> SelectedItems { get { return SelectableCollection.SelectedItems; } }

        #endregion

        #region ICollection<ISelectableItem>

        /// <summary> Adds an item to the settings collection. </summary>
        /// <param name="item"> The object to add to the settings collection. </param>
        public void Add(ISelectable item)
        {
            base.Add((object)item);
        }

        /// <summary> Determines whether the settings collection contains a specific value. </summary>
        /// <param name="item"> The object to locate in the settings collection. </param>
        /// <returns> True if item is found in the settings collection; otherwise, false. </returns>
        public bool Contains(ISelectable item)
        {
            return base.Contains((object)item);
        }

        /// <summary> Copies the elements of the settings collection to an array, starting at a particular index.  </summary>
        /// <param name="array"> 
        /// The one-dimensional Array that is the destination of the elements copied from the settings collection. 
        /// The array must have zero-based indexing. 
        /// </param>
        /// <param name="arrayIndex"> The zero-based index in array at which copying begins. </param>
        public void CopyTo(ISelectable[] array, int arrayIndex)
        {
            base.CopyTo((Array)array, arrayIndex);
        }

        /// <summary> Removes the first occurrence of a specific object from the settings collection.</summary>
        /// <param name="item"> The object to remove from the settings collection.</param>
        /// <returns> True if item was successfully removed from the settings collection; otherwise, false. 
        /// This method also returns false if item is not found in the original settings collection.</returns>
        public bool Remove(ISelectable item)
        {
            if (item.GetType() == typeof(T))
                return Collection.Remove((T)item);
            return false;
        }

        #endregion

        #region Selection

        /// <summary> Selects the given item. </summary>
        /// <param name="item"> The item to select. </param>
        public void Select(T item)
        {
            SelectableCollection.Select(item);
        }

        /// <summary> Selects the given range of items. </summary>
        /// <param name="range"> The items to select. </param>
        public void SelectRange(IEnumerable<T> range)
        {
            SelectableCollection.SelectRange(range);
        }

        /// <summary> Selects all items. </summary>
        public void SelectAll()
        {
            SelectableCollection.SelectAll();
        }

        /// <summary> Unselects the given item. </summary>
        /// <param name="item"> The item to unselect. </param>
        public void Unselect(T item)
        {
            SelectableCollection.Unselect(item);
        }

        /// <summary> Unselects all items. </summary>
        public void UnselectAll()
        {
            SelectableCollection.UnselectAll();
        }

        /// <summary> Adds the given range of items. </summary>
        /// <param name="range"> The items to add. </param>
        public void AddRange(IEnumerable<T> range)
        {
            SelectableCollection.AddRange(range);
        }

        /// <summary> Gets the underlying collection as a selectable item collection. </summary>
        private InternalSelectableItemCollection<T> SelectableCollection
        {
            get { return Collection as InternalSelectableItemCollection<T>; }
        }

        #endregion

        #region Object

        /// <summary> Initializes a new instance of the SelectableItemCollection class. </summary>
        public SelectableItemCollection()
            : this(true)
        {
        }

        /// <summary> Initializes a new instance of the SelectableItemCollection class. </summary>
        /// <param name="supportINotifyPropertyChanged"> Indicates whether the collection supports change events from the items. </param>
        public SelectableItemCollection(bool supportINotifyPropertyChanged)
            : base(new InternalSelectableItemCollection<T>(supportINotifyPropertyChanged))
        {
        }

        #endregion

        #endregion
    }
}
