/*
 * Converts a ServiceStatus enum value to a data-contract form and back. The constructor stores the
 * integer value as Id and the member name as Value. RealObject rebuilds the enum from Id alone, so
 * Value only informs readers of the serialized text. Unknown members found while reading are kept
 * in ExtensionData so they are written out again.
 */
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Domain
{
    namespace ServiceModel
    {
        [DataContract(Name = "ServiceStatus", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
        public class ServiceStatusSurrogate : IDeserializedObject, IExtensibleDataObject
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
                    // An Id with no named ServiceStatus member still casts without error and
                    // yields an unnamed enum value.
                    return (ServiceStatus)(this.id);
                }
            }
			
            public ExtensionDataObject ExtensionData
            {
                get
                {
                    return this.extensionData;
                }

                set
                {
                    this.extensionData = value;
                }
            }
			
            public ServiceStatusSurrogate(ServiceStatus serviceStatus)
            {
                this.id = (int)(serviceStatus);
                this.value = ((ServiceStatus)(serviceStatus)).ToString();
            }
        }
    }
}
