/*
 * Serializes a MeasurementCategory as its integer Id plus its enum name, and keeps unknown
 * contract members in ExtensionData so they survive a round trip.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
    [DataContract(Name = "MeasurementCategory", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class MeasurementCategorySurrogate : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Id")]
        private int id;

        [DataMember(Name = "Value")]
        private string value;

        private ExtensionDataObject extensionData;

        public object RealObject
        {
            // Only Id rebuilds the enum and Value is ignored here; an Id with no defined member
            // still casts through unchanged.
            get { return (MeasurementCategory)id; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        public MeasurementCategorySurrogate(MeasurementCategory value)
        {
            this.id = (int)value;
            this.value = value.ToString();
        }
    }
}
