/*
 * Singleton descriptor for the streaming last packet element, tagged as monitored and in the
 * streaming message timing and packet count category.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.StreamingMessageTimingAndPacketCount)]
    [Description(InformationElementIdentity.StreamingLastPacket)]
    [MeasurementCategory(MeasurementCategory.Monitored)]
    public sealed partial class StreamingLastPacketDescriptor : InternalInformationElementDescriptor
    {
        static StreamingLastPacketDescriptor()
        {
            // Runs once, so Instance always returns this same object.
            OneAndOnlyInstance = new StreamingLastPacketDescriptor();
        }

        public static StreamingLastPacketDescriptor Instance { get { return OneAndOnlyInstance; } }

        private static readonly StreamingLastPacketDescriptor OneAndOnlyInstance;
    }
}
