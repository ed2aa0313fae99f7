/*
 * Defines the singleton descriptor for the HTTP POST first-packet element, tagged as a data
 * measurement through its attributes.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Data)]
    [MiscCategory(MiscCategory.Undefined)]
    [Description(InformationElementIdentity.HttpPostFirstPacket)]
    public sealed class HttpPostFirstPacketDescriptor : 
        InternalInformationElementDescriptor
    {
        /// <summary>
        /// Assigned once in the static constructor, so every read of Instance yields this object.
        /// </summary>
        private static readonly HttpPostFirstPacketDescriptor OneAndOnlyInstance;

        public static HttpPostFirstPacketDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static HttpPostFirstPacketDescriptor()
        {
            OneAndOnlyInstance = new HttpPostFirstPacketDescriptor();
        }

        /// <summary>
        /// Private, so the static constructor's call is the only one that runs Initialize.
        /// </summary>
        private HttpPostFirstPacketDescriptor()
        {
            this.Initialize();
        }
    }
}
