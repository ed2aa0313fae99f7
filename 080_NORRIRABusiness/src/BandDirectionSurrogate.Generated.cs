/*
 * Serializes a BandDirections value as a single integer data member named Value and hands it back
 * as the enum through RealObject. Any integer is cast back as it is, so a number with no named
 * BandDirections member still comes back as that number. ExtensionData keeps members the contract
 * does not know, so they survive a read and rewrite.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    [DataContract(Name = "BandDirection", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class BandDirectionSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        #region IDeserializedObject Implementation(s)

        public object RealObject
        {
            get
            {
                return (BandDirections)value;
            }
        }

        #endregion

        #region IExtensibleDataObject Implementation

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        #endregion

        #region Deserialized Member(s)

        [DataMember(Name = "Value", Order = 0)]
        private int value;

        private ExtensionDataObject extensionDataField;

        #endregion

        #region Constructor(s)

        internal BandDirectionSurrogate(BandDirections value)
        {
            this.value = (int)value;
        }

        #endregion
    }
}
