/*
 * Wraps an EnumItemCollection for data contract serialization by turning each item into an
 * EnumItemSurrogate and storing them as the Content list. Reading RealObject reverses this,
 * building a collection from each surrogate's RealObject. Unknown members are kept in
 * ExtensionData so they survive a round trip.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    [DataContract(Name = "EnumItemCollection", Namespace = CommonNamespaces.Serialization)]
    public class EnumItemCollectionSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        #region Fields

        [DataMember(Name = "Content", Order = 0)]
        private List<EnumItemSurrogate> collection;
        private ExtensionDataObject extensionData;

        #endregion

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        #region Properties

        public object RealObject
        {
            get
            {
                // A new collection is built on every read, and any item whose RealObject is not an
                // EnumItem becomes null.
                return new EnumItemCollection(
                    collection.Select(item => item.RealObject as EnumItem)
                    );
            }
        }

        #endregion

        public EnumItemCollectionSurrogate(EnumItemCollection collection)
        {
            this.collection = collection.Select(item => new EnumItemSurrogate(item)).ToList();
        }
    }
}
