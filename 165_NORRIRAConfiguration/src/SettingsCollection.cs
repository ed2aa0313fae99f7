using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    /// <summary> An externally immutable settings collection. </summary>
    /// <typeparam name="T"> The type of represented item in the collection. </typeparam>
    [Serializable]
    public class SettingsCollection<T> : IList<T>, IList, INotifyPropertyChanged, INotifyCollectionChanged
    {
        #region SettingsCollection 

        #region IList<T>

        /// <summary> Determines the index of a specific item in the settings collection. </summary>
        /// <param name="item">The object to locate in the settings collection.</param>
        /// <returns>The index of item if found in the collection; otherwise, -1.</returns>
        public int IndexOf(T item) { return Collection.IndexOf(item); }

        /// <summary> Inserts an item to the settings collection at the specified index. </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the settings collection.</param>
        public void Insert(int index, T item) { Collection.Insert(index, item); }

        /// <summary> Removes the settingss collection item at the specified index. </summary>
        /// <param name="index">The zero-based index of the settings item to remove.</param>
        public void RemoveAt(int index) { Collection.RemoveAt(index); }

        /// <summary> Gets or sets the element at the specified index. </summary>
        /// <param name="index"> The zero-based index of the element to get or set. </param>
        /// <returns> The element at the specified index. </returns>
        public T this[int index]
        {
            get { return Collection[index]; }
            set { Collection[index] = value; }
        }

        #endregion

        #region ICollection<T>

        /// <summary> Adds an item to the settings collection. </summary>
        /// <param name="item"> The object to add to the settings collection. </param>
        public void Add(T item) { Collection.Add(item); }

        /// <summary> Removes all items from the settings collection. </summary>
        public void Clear() { Collection.Clear(); }

        /// <summary> Determines whether the settings collection contains a specific value. </summary>
        /// <param name="item"> The object to locate in the settings collection. </param>
        /// <returns> True if item is found in the settings collection; otherwise, false. </returns>
        public bool Contains(T item) { return Collection.Contains(item); }

        /// <summary> Copies the elements of the settings collection to an array, starting at a particular index.  </summary>
        /// <param name="array"> 
        /// The one-dimensional Array that is the destination of the elements copied from the settings collection. The array must have zero-based indexing. 
        /// </param>
        /// <param name="arrayIndex"> The zero-based index in array at which copying begins. </param>
        public void CopyTo(T[] array, int arrayIndex) { Collection.CopyTo(array, arrayIndex); }

        /// <summary> Gets the number of elements actually contained in the settings collection.  </summary>
        public int Count { get { return Collection.Count; } }

        /// <summary> Gets a value indicating whether the settings collection is read-only. </summary>
        /// <returns> True if the settings collection is read-only; otherwise, false. </returns>
        public bool IsReadOnly { get { return ((ICollection<T>)Collection).IsReadOnly; } }

        /// <summary> Removes the first occurrence of a specific object from the settings collection.</summary>
        /// <param name="item"> The object to remove from the settings collection.</param>
        /// <returns> True if item was successfully removed from the settings collection; otherwise, false. 
        /// This method also returns false if item is not found in the original settings collection.</returns>
        public bool Remove(T item) { return Collection.Remove(item); }

        #endregion
        #region IList

        /// <summary> Adds an item to the ISettings collection. </summary>
        /// <param name="value"> The Object to add to the ISettings collection. </param>
        /// <returns> The position into which the new element was inserted, or -1 to indicate that the item was not inserted into the collection. </returns>
        public int Add(object value) { return ((IList)Collection).Add(value); }

        /// <summary> Determines whether the ISettings collection contains a specific value. </summary>
        /// <param name="value"> The Object to locate in the ISettings collection. </param>
        /// <returns> True if the Object is found in the ISettings collection; otherwise, false. </returns>
        public bool Contains(object value) { return ((IList)Collection).Contains(value); }

        /// <summary> Determines the index of a specific item in the ISettings collection. </summary>
        /// <param name="value"> The Object to locate in the ISettings collection/ </param>
        /// <returns> The index of value if found in the list; otherwise, -1. </returns>
        public int IndexOf(object value) { return ((IList)Collection).IndexOf(value); }

        /// <summary> Inserts an item to the ISettings collection at the specified index. </summary>
        /// <param name="index"> 
        /// The zero-based index at which value should be inserted. 
        /// </param>
        /// <param name="value"> The Object to insert into the ISettings collection. </param>
        public void Insert(int index, object value) { ((IList)Collection).Insert(index, value); }

        /// <summary> Gets a value indicating whether the ISettings collection has a fixed size. </summary>
        /// <returns> True if the ISettings collection has a fixed size; otherwise, false. </returns>
		public bool IsFixedSize { get { return ((IList)Collection).IsFixedSize; } }

        /// <summary> Removes the first occurrence of a specific object from the ISettings collection. </summary>
        /// <param name="value"> The Object to remove from the ISettings collection. </param>
        public void Remove(object value) { ((IList)Collection).Remove(value); }

        /// <summary> Gets or sets the element at the specified index. </summary>
        /// <param name="index"> The zero-based index of the element to get or set. </param>
        /// <returns> The element at the specified index. </returns>
        object IList.this[int index]
        {
            get { return ((IList)Collection)[index]; }
            set { ((IList)Collection)[index] = value; }
        }

        /// <summary> Copies the elements of the ISettings collection to an Array, starting at a particular index. </summary>
        /// <param name="array"> 
        /// The one-dimensional Array that is the destination of the elements copied from the ISettings collection. The array must have zero-based indexing. 
        /// </param>
        /// <param name="index"> The zero-based index in array at which copying begins. </param>
        public void CopyTo(Array array, int index) { ((ICollection)Collection).CopyTo(array, index); }

        /// <summary> Gets a value indicating whether access to the ISettings collection is synchronized (thread safe). </summary>
        /// <returns> True if access to the ISettings collection is synchronized; otherwise, false. </returns>
        public bool IsSynchronized { get { return
			((ICollection)Collection).IsSynchronized; } }

        /// <summary> Gets an object that can be used to synchronize access to the ISettings collection. </summary>
        /// <returns> An object that can be used to synchronize access to the ISettings collection.</returns>
        public object SyncRoot { get { return ((ICollection)Collection).SyncRoot; } }

        #endregion
        #region IEnumerable<T>

        /// <summary> Returns an enumerator that iterates through the settings collection. </summary>
		/// <returns> A Settings Enumerator for the settings collection.  </returns>
        public IEnumerator<T> GetEnumerator() { return Collection.GetEnumerator(); }

        #endregion
        #region IEnumerable

        /// <summary> Returns an enumerator that iterates through the ISettings collection. </summary>
        /// <returns> A SettingsEnumerator for the settings collection.  </returns>
        IEnumerator IEnumerable.GetEnumerator() { return Collection.GetEnumerator(); }

        #endregion
        #region INotifyPropertyChanged

        /// <summary> Occurs when a property value changes. </summary>
        public event PropertyChangedEventHandler PropertyChanged 
        { 
            add { Collection.PropertyChanged += value; } 
            remove { Collection.PropertyChanged -= value; } 
        }

        #endregion
        #region INotifyCollectionChanged

        /// <summary> Occurs when an item is added, removed, changed, moved, or the entire list is refreshed. </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add { Collection.CollectionChanged += value; }
            remove { Collection.CollectionChanged -= value; }
        }

        #endregion

        #region Object

        /// <summary> Initializes a new instance of the <see cref="SettingsCollection&lt;T&gt;"/> class. </summary>
        public SettingsCollection()
            : this(false)
        { }

        /// <summary> Initializes a new instance of the <see cref="SettingsCollection&lt;T&gt;"/> class. </summary>
        public SettingsCollection(bool supportINotifyPropertyChanged)
        {
            Collection = new InternalSettingsCollection<T>(this, supportINotifyPropertyChanged);
        }

        /// <summary> Initializes a new instance of the <see cref="SettingsCollection&lt;T&gt;"/> class </summary>
        public SettingsCollection(List<T> list)
        {
            Collection = new InternalSettingsCollection<T>(this, list);
        }

        /// <summary> Initializes a new instance of the <see cref="SettingsCollection&lt;T&gt;"/> class from an internal settings collection. </summary>
        /// <param name="collection"> The collection. </param>
        internal SettingsCollection(InternalSettingsCollection<T> collection)
        {
            Collection = collection;
        }

        /// <summary> Gets the underlying internal settings collection being wrapped by this class. </summary>
        /// <value> The collection. </value>
        internal InternalSettingsCollection<T> Collection { get; private set; }

        #endregion
        #endregion
    }
}
