/*
 * Singleton descriptor for the streaming first packet element, tagged as monitored and in the
 * streaming message timing and packet count category.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.StreamingFirstPacket)]
    [MeasurementCategory(MeasurementCategory.Monitored)]
    [MiscCategory(MiscCategory.StreamingMessageTimingAndPacketCount)]
    public sealed class StreamingFirstPacketDescriptor : InternalInformationElementDescriptor
    {
        static StreamingFirstPacketDescriptor()
        {
            // The static constructor builds the only instance; the constructor is private, so
            // Instance always returns it.
            OneAndOnlyInstance = new StreamingFirstPacketDescriptor();
        }

        private StreamingFirstPacketDescriptor()
        {
            Initialize();
        }

        public static StreamingFirstPacketDescriptor Instance { get { return OneAndOnlyInstance; } }

        private static readonly StreamingFirstPacketDescriptor OneAndOnlyInstance;
    }
}
