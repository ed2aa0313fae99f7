/*
 * Keeps technology descriptors as selectable items and manages which one is selected. Adding with
 * select set, or calling Select, clears earlier selections first, so both paths leave at most one
 * item selected. SelectedItem returns a descriptor only when exactly one item is selected.
 */
namespace NORRIRA.Business
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Serialization;

    [Serializable]
    [Surrogate(typeof(TechnologyDescriptorCollectionSurrogate))]
    public class TechnologyDescriptorCollection : SelectableItemCollection<SelectableItem<TechnologyDescriptor>>
    {
        #region Public methods
        public void Add(TechnologyDescriptor technologyDescriptor)
        {
            // New descriptors are added unselected by default.
            Add(technologyDescriptor, false);
        }

        public void Add(TechnologyDescriptor technologyDescriptor, bool select)
        {
            if (technologyDescriptor == null)
            {
                throw new ArgumentNullException("technologyDescriptor");
            }

            if (select)
            {
                // Clearing every selection before the add makes the new item the only selected
                // one.
                UnselectAll();
            }

            Add(new SelectableItem<TechnologyDescriptor>(select, technologyDescriptor));
        }

        public void Add(TechnologyCollection technologyCollection)
        {
            if (technologyCollection == null)
            {
                throw new ArgumentNullException("technologyCollection");
            }

            // Adds each technology's descriptor unselected; descriptors already in the collection
            // are not checked, so they can appear twice.
            foreach (var technology in technologyCollection)
            {
                Add(technology.Descriptor);
            }
        }

        public bool Contains(Descriptor descriptor)
        {
            if (descriptor == null)
            {
                throw new ArgumentNullException("descriptor");
            }

            bool isContained = false;

            foreach (SelectableItem<TechnologyDescriptor> technologyItem in this)
            {
                // Uses the argument's own CompareTo, so the match rule depends on the argument's
                // runtime type; the loop stops at the first match.
                if (descriptor.CompareTo(technologyItem.Item) == 0)
                {
                    isContained = true;
                    break;
                }
            }

            return isContained;
        }

        public void Select(TechnologyDescriptor technologyDescriptor)
        {
            // Selections are cleared first, so if no item matches the descriptor, the collection
            // ends up with nothing selected.
            UnselectAll();
            foreach (SelectableItem<TechnologyDescriptor> technologyItem in this)
            {
                if (technologyItem.Item.CompareTo(technologyDescriptor) == 0)
                {
                    technologyItem.Selected = true;
                    break;
                }
            }
        }

        public TechnologyDescriptor SelectedItem
        {
            get
            {
                TechnologyDescriptor selectedTechnologyDescriptor = null;
                // Zero or several selected items both give null; the loop only reads the single
                // selected entry.
                if (base.SelectedItems.Count == 1)
                {
                    foreach (SelectableItem<TechnologyDescriptor> selectedItem in base.SelectedItems)
                    {
                        selectedTechnologyDescriptor = selectedItem.Item;
                        break;
                    }
                }

                return selectedTechnologyDescriptor;
            }
        }

        public TechnologyDescriptorCollection SelectedItems
        {
            get
            {
                // A new collection is built on every read, from the items the base reports as
                // selected, keeping only those whose Selected flag is set.
                var technologyDescriptorCollection = new TechnologyDescriptorCollection();
                foreach (SelectableItem<TechnologyDescriptor> technologyDescriptor in base.SelectedItems)
                {
                    if (technologyDescriptor.Selected)
                    {
                        technologyDescriptorCollection.Add(technologyDescriptor);
                    }
                }
                return technologyDescriptorCollection;
            }
        }
        #endregion
    }
}
