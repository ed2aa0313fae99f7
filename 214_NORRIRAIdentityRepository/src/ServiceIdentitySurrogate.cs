/*
 * Data-contract form of a ServiceIdentity. Writing stores both its integer value and its text, but
 * RealObject rebuilds the identity from the integer alone.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.IdentityRepository
{
    [DataContract(Name = "ServiceIdentity", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class ServiceIdentitySurrogate : IDeserializedObject, IExtensibleDataObject
    {
        public object RealObject
        {
            get { return (ServiceIdentity) id; }
        }

        [DataMember(Name = "Id")]
        private int id;

        [DataMember(Name = "Value")]
        private string value;

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        /// <summary>
        /// Holds members from a newer contract that this class does not declare, so they are
        /// written back unchanged.
        /// </summary>
        private ExtensionDataObject extensionData;

        public ServiceIdentitySurrogate(ServiceIdentity identity)
        {
            id = (int)identity;
            value = identity.ToString();
        }
    }
}
