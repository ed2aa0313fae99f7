/*
 * Provides a data contract surrogate for a selectable item collection, and rebuilds the real
 * collection on demand. It holds a list of item surrogates, each pairing a serializable item of
 * type TS with its selected flag. A subclass supplies the empty target collection through Create.
 * RealObject fills that collection by unwrapping each item's own RealObject and casting it to T.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// SelectableItemCollection surrogate.
    /// </summary>
    [DataContract(Name = "SelectableItemCollection", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public abstract class SelectableItemCollectionSurrogate<T, TS> : IDeserializedObject, IExtensibleDataObject
            where TS : IDeserializedObject
    {
        /// <summary>
        /// Serialized under the name SelectableItems. The list order is the order in which items
        /// are added back to the rebuilt collection.
        /// </summary>
        [DataMember(Name = "SelectableItems")]
        private IList<SelectableItemSurrogate<TS>> items;

        protected abstract SelectableItemCollection<SelectableItem<T>> Create();

        /// <summary>
        /// Starts with an empty list, so RealObject yields an empty collection until items are
        /// supplied.
        /// </summary>
        protected SelectableItemCollectionSurrogate()
            : this(new List<SelectableItemSurrogate<TS>>())
        {
        }

        protected SelectableItemCollectionSurrogate(IList<SelectableItemSurrogate<TS>> items)
        {
            this.items = items;
        }

        #region Implementation of IDeserializedObject

        public object RealObject
        {
            get
            {
                // Each read of RealObject builds and fills a new collection from items. The cast
                // to T throws if an item's real object is of another type.
                var selectableItemCollection = Create();
                selectableItemCollection.AddRange(
                    items.Select(item => new SelectableItem<T>(item.Selected, (T)item.Item.RealObject))
                );
                return selectableItemCollection;
            }
        }

        #endregion

        #region Implementation of IExtensibleDataObject

        /// <summary>
        /// Holds members that the data contract serializer read but this type does not define, so
        /// they are written back out on the next serialization.
        /// </summary>
        private ExtensionDataObject extensionData;

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionData;
            }
            set
            {
                extensionData = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// SelectableItem surrogate.
    /// </summary>
    [DataContract(Name = "SelectableItem", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class SelectableItemSurrogate<TS>
    {
        [DataMember(Name = "Item")]
        private TS item;

        [DataMember(Name = "Selected")]
        private bool selected;

        public SelectableItemSurrogate(TS item, bool selected)
        {
            this.item = item;
            this.selected = selected;
        }

        public TS Item
        {
            get { return item; }
        }

        public bool Selected
        {
            get { return selected; }
        }
    }
}
