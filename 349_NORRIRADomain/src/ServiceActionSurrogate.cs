/*
 * Converts a ServiceAction enum value to a data-contract form and back. The constructor stores the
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
        [DataContract(Name = "ServiceAction", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
        public class ServiceActionSurrogate : IDeserializedObject, IExtensibleDataObject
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
                    // An Id with no named ServiceAction member still casts without error and
                    // yields an unnamed enum value.
                    return (ServiceAction)(this.id);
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
			
            public ServiceActionSurrogate(ServiceAction serviceAction)
            {
                this.id = (int)(serviceAction);
                this.value = ((ServiceAction)(serviceAction)).ToString();
            }
        }
    }
}
