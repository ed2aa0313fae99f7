/*
 * Data-contract surrogate for ServiceProviderType: the constructor writes the enum's number and
 * name, and RealObject turns the number read back into the enum.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Domain.ServiceModel
{
    [DataContract(Name = "ServiceProviderType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class ServiceProviderTypeSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Id")]
        private int id;

        [DataMember(Name = "Value")]
        private string value;

        private ExtensionDataObject extensionData;

        public object RealObject
        {
            get
            {
                // Only the number is read back; the name is written but ignored, so an undefined
                // number becomes an unnamed enum value rather than failing.
                return (ServiceProviderType)id;
            }
        }

        public ExtensionDataObject ExtensionData { get { return extensionData; } set { extensionData = value; } }

        public ServiceProviderTypeSurrogate(ServiceProviderType serviceProviderType)
        {
            id = (int)serviceProviderType;
            value = serviceProviderType.ToString();
        }
    }
}
