/*
 * Defines the singleton descriptor for the HTTP POST last-packet element, tagged as a data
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
    [Description(InformationElementIdentity.HttpPostLastPacket)]
    public sealed class HttpPostLastPacketDescriptor : 
        InternalInformationElementDescriptor
    {
        /// <summary>
        /// Assigned once in the static constructor, so every read of Instance yields this object.
        /// </summary>
        private static readonly HttpPostLastPacketDescriptor OneAndOnlyInstance;

        public static HttpPostLastPacketDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static HttpPostLastPacketDescriptor()
        {
            OneAndOnlyInstance = new HttpPostLastPacketDescriptor();
        }

        /// <summary>
        /// Private, so the static constructor's call is the only one that runs Initialize.
        /// </summary>
        private HttpPostLastPacketDescriptor()
        {
            this.Initialize();
        }
    }
}
