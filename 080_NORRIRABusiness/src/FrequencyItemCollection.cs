/*
 * Wraps Frequency values in SelectableItem entries and stores them in the base selectable
 * collection, then answers questions about which entries are selected. The Add overloads check for
 * null input before wrapping, and Select sets the flag on a matching entry. SelectedItem and
 * SelectedItems both read the base SelectedItems, so they only reflect selection set through that
 * shared flag.
 */
namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    
    using NORRIRA.Configuration;
    using NORRIRA.Core.Serialization;
    using NORRIRA.DataModel;
    
    [Serializable]
    [Surrogate(typeof(FrequencyItemCollectionSurrogate))]
    public class FrequencyItemCollection : SelectableItemCollection<SelectableItem<Frequency>>
    {
        public void Add(Frequency frequency)
        {
            // New frequencies added this way start unselected.
            this.Add(frequency, false);
        }

        public void Add(Frequency frequency, bool select)
        {
            if (frequency == null)
            {
                throw new ArgumentNullException();
            }

            // The null check comes first so that no entry wrapping a null frequency is ever
            // stored.
            base.Add(new SelectableItem<Frequency>(select, frequency));        
        }

        public void Add(IEnumerable<Frequency> frequencyCollection)
        {
            if (frequencyCollection == null)
            {
                throw new ArgumentNullException();
            }

            var selectableFrequencyCollection = new Collection<SelectableItem<Frequency>>();

            foreach (Frequency frequency in frequencyCollection)
            {
                selectableFrequencyCollection.Add(new SelectableItem<Frequency>(frequency));
            }

            // Every element is wrapped before any is added, and the wrapped elements then go in
            // through a single AddRange call.
            this.AddRange(selectableFrequencyCollection.AsEnumerable());
        }

        /// <summary>
        ///     Marks the <paramref name="frequency"/> as "selected".
        /// </summary>
        /// <param name="frequency">
        ///     The item to select.
        /// </param>
        public void Select(Frequency frequency)
        {
            foreach (SelectableItem<Frequency> selectableFrequency in this)
            {
                // Only the first entry that compares equal is marked, so later duplicates stay
                // unselected. Entries that are already selected are never cleared, and with no
                // match nothing changes.
                if (selectableFrequency.Item.CompareTo(frequency) == 0)
                {
                    selectableFrequency.Selected = true;

                    break;
                }
            }
        }

        public Frequency SelectedItem
        {
            get
            {
                Frequency item = null;

                // The result is null when no entry or more than one entry is selected.
                if (base.SelectedItems.Count == 1)
                {
                    foreach (SelectableItem<Frequency> selectableItem in base.SelectedItems)
                    {
                        item = selectableItem.Item;

                        break;
                    }
                }

                return item;
            }
        }

        public FrequencyItemCollection SelectedItems
        {
            get
            {
                var selectedItems = new FrequencyItemCollection();
                ICollection<ISelectable> baseSelectedItems = base.SelectedItems;

                foreach (SelectableItem<Frequency> baseSelectedItem in baseSelectedItems)
                {
                    if (baseSelectedItem.Selected)
                    {
                        selectedItems.Add(baseSelectedItem);
                    }
                }

                return selectedItems;
            }
        }
    }
}
