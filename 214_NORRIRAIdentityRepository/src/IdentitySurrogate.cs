/*
 * Serialized form of an Identity that holds only its GUID, with ExtensionData keeping unknown
 * members across a round trip.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.IdentityRepository
{
    [DataContract(Name = "Identity", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class IdentitySurrogate: IDeserializedObject, IExtensibleDataObject
    {
        public IdentitySurrogate(Identity identity)
        {
            guid = identity.Guid;
        }

        [DataMember(Name = "Guid", Order = 0)]
        private Guid guid;

        private System.Runtime.Serialization.ExtensionDataObject extensionData;

        public object RealObject
        {
            get
            {
                // Text given to the string constructor is not stored, so after a round trip Value
                // returns the GUID text; equality is unaffected.
                return new Identity(guid);
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
    }
}
