/*
 * Serializes a Property as a Name and a Value member, rebuilds it through RealObject, and keeps
 * unrecognized contract members in ExtensionData.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
    [DataContract(Name = "Property", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class PropertySurrogate : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Name")]
        private string name;

        [DataMember(Name = "Value")]
        private object value;

        private ExtensionDataObject extensionData;

        public object RealObject
        {
            get { return new Property(name, value); }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        public PropertySurrogate(Property property)
        {
            this.name = property.Name;
            this.value = property.Value;
        }
    }
}
