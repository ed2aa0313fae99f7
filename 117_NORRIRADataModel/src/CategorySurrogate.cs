/*
 * Stands in for an enum category during data contract serialization. The enum is stored under the
 * "Enum" member and handed back through RealObject. ExtensionData keeps members this contract does
 * not know, so they survive a round trip.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
    [DataContract(Name = "Category", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class CategorySurrogate : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Enum")]
        private Enum value;

        public object RealObject
        {
            get { return value; }
        }

        public CategorySurrogate(Enum category)
        {
            value = category;
        }   

        private ExtensionDataObject extensionData;

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
    }
}
