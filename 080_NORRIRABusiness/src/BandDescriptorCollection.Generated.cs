/*
 * Holds band descriptors, each wrapped in a SelectableItem that carries a selected flag, and
 * offers ways to add bands, find them, mark them selected and read the selection back. Contains
 * and Select match items with BandDescriptor.CompareTo, so two descriptors with the same identity
 * and name count as the same band even when their frequencies differ. The selected-item properties
 * rebuild their results from the base class's SelectedItems on every read.
 * BandDescriptorCollectionSurrogate rebuilds the collection from a list of all bands plus a list
 * of the selected ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using System.Collections;
using NORRIRA.Business.Properties;

namespace NORRIRA.Business
{
    [Serializable]
    [Surrogate(typeof(BandDescriptorCollectionSurrogate))]
    public class BandDescriptorCollection : SelectableItemCollection<SelectableItem<BandDescriptor>>
    {
        // The name of the scan settings property that bounds how many of the bands' channels may be selected.
        public const string MaxNumberOfSelectedBandChannelsPropertyName = "MaxNumberOfSelectedBandChannels";

        #region Public Method(s) 

        public void Add(BandDescriptor bandDescriptor)
        {
            this.Add(bandDescriptor, false);
        }

        /// <summary>
        /// Null is rejected before wrapping, so this overload never adds an item whose descriptor
        /// is null.
        /// </summary>
        public void Add(BandDescriptor bandDescriptor, bool select)
        {
            if (bandDescriptor == null)
            {
                throw new ArgumentNullException(Resources.ArgumentNotNull);
            }

            base.Add(new SelectableItem<BandDescriptor>(select, bandDescriptor));
        }

        public void Add(BandCollection bandCollection)
        {
            if (bandCollection == null)
            {
                throw new ArgumentNullException(Resources.ArgumentNotNull);
            }

            // Gathers every band's descriptor, wrapped as it is, into a temporary collection so
            // the whole batch goes to AddRange in one call.
            Collection<SelectableItem<BandDescriptor>> range = new Collection<SelectableItem<BandDescriptor>>();

            foreach (Band band in bandCollection)
            {
                range.Add(new SelectableItem<BandDescriptor>(band.Descriptor));
            }

            this.AddRange(range.AsEnumerable<SelectableItem<BandDescriptor>>());
        }

        /// <summary>
        /// Determines whether the collection contains a band with the specified descriptor.
        /// </summary>
        /// <param name="band">The Band to locate in the collection.</param>
        /// <returns>true if band is found in the collection; otherwise, false.</returns>
        public bool Contains(Band band)
        {
            if (band == null)
            {
                throw new ArgumentNullException(Resources.ArgumentNotNull);
            }

            return this.Contains(band.Descriptor);
        }

        /// <summary>
        /// Determines whether the collection contains an item with the same attributes as the subject.
        /// </summary>
        /// <param name="descriptor">The BandDescriptor to locate in the collection.</param>
        /// <returns>true if descriptor is found in the collection; otherwise, false.</returns>
        public bool Contains(BandDescriptor descriptor)
        {
            if (descriptor == null)
            {
                throw new ArgumentNullException(Resources.ArgumentNotNull);
            }

            bool result = false;

            // Linear scan that skips null items and items with no descriptor, and stops at the
            // first match.
            foreach (SelectableItem<BandDescriptor> selectable in this)
            {
                if (selectable != null
                    && selectable.Item != null
                    && descriptor.CompareTo(selectable.Item) == 0)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Marks only the first item that compares equal and leaves every other item's flag as it
        /// is; a descriptor with no match changes nothing.
        /// </summary>
        public void Select(BandDescriptor bandDescriptor)
        {
            foreach (SelectableItem<BandDescriptor> item in this)
            {
                if (item.Item.CompareTo(bandDescriptor) == 0)
                {
                    item.Selected = true;
                    break;
                }
            }
        }
        #endregion

        #region IEnumerable<BandDescriptor> Implementation(s)

        /// <summary>
        /// Copies each item's descriptor into a new list, so later adds to or removals from the
        /// collection do not change the returned sequence.
        /// </summary>
        public IEnumerable<BandDescriptor> AsBandDescriptorEnumerable()
        {
            var list = new List<BandDescriptor>();
            foreach (SelectableItem<BandDescriptor> band in this)
            {
                list.Add(band.Item);
            }

            return list.AsEnumerable<BandDescriptor>();
        }

        #endregion

        #region Property Declaration(s)

        public BandDescriptor SelectedItem
        {
            get
            {
                BandDescriptor result = null;

                ICollection<ISelectable> items = base.SelectedItems;

                // Returns a descriptor only when exactly one item is selected; with none or
                // several selected the result is null. For example, two selected bands give null,
                // not the first of them.
                if (items.Count == 1)
                {
                    foreach (SelectableItem<BandDescriptor> band in items)
                    {
                        result = band.Item;
                        break;
                    }
                }

                return result;
            }
        }

        public BandDescriptorCollection SelectedItems
        {
            get
            {
                // A new collection is built on each read from the base selection, and the Selected
                // test below re-checks each item's flag.
                BandDescriptorCollection result = new BandDescriptorCollection();
                ICollection<ISelectable> items = base.SelectedItems;

                foreach (SelectableItem<BandDescriptor> band in items)
                {
                    if (band.Selected == true)
                    {
                        // Resolves to the base Add that takes a SelectableItem, which keeps the
                        // item's selected flag, rather than to this class's descriptor overloads.
                        result.Add(band);
                    }
                }

                return result;
            }
        }

        #endregion
    }
}
