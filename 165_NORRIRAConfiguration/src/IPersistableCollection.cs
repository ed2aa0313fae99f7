using System;
using System.Collections.Generic;


namespace NORRIRA.Configuration
{
    /// <summary>
    /// Generic access pattern for a collection of persistable items that supports Persistable.
    /// </summary>
    /// <typeparam name="TItem">An image type identity of the things contained in the collection.</typeparam>
    /// <typeparam name="TSameItem">The actual type of the items containted in the collection.</typeparam>
    public interface IPersistableCollection<in TItem, out TSameItem> : IPersistable
        where TItem : INameIdentity
        where TSameItem : TItem
    {
        /// <summary>
        /// Gets the item that meets the selection criteria.
        /// </summary>
        /// <param name="selector">A predicate to test if an item is in the collection</param>
        TSameItem Get(Predicate<TSameItem> selector);

        /// <summary>
        /// Determines if the given item belongs to this collection.
        /// </summary>
        /// <param name="selector">A predicate to test if an item is in the collection</param>
        bool Contains(Predicate<TSameItem> selector);

        /// <summary>
        /// Adds the given item to the collection. Can replace an item with the same identity.
        /// </summary>
        void Add(TItem item);

        /// <summary>
        /// Removes the item from the list that meets the selection criteria.
        /// </summary>
        /// <param name="selector">A predicate for determining one or more items that will be removed from the collection.</param>
        void Remove(Predicate<TSameItem> selector);

        /// <summary>
        /// Creates a new insance of the type of item contained in the collection.
        /// The collection can validate the new item.
        /// </summary>
        /// <param name="name">A friendly string identifier used to uniquely identitify instances.</param>
        TSameItem CreateAndAdd(string name, string description);

        /// <summary>
        /// Clones a selected existing item and adds it to the collection as a new item.
        /// </summary>
        /// <param name="name">A friendly string identifier used to uniquely identitify instances.</param>
        TSameItem CloneAndAdd(string name, string description, TItem source);

        /// <summary>
        /// Provides a coarse grained way to enumerate each item in the collection.
        /// </summary>
        IEnumerable<TSameItem> Items { get; }

        /// <summary>
        /// The currently selected item. 
        /// </summary>
        INameIdentity SelectedItem { get; set; }
    }
}
