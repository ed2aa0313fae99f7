/*
 * Singleton descriptor for the internal streaming received element, tagged as monitored and placed
 * in the streaming message timing and packet count category.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Monitored)]
    [Description(InformationElementIdentity.InternalStreamingReceived)]
    [MiscCategory(MiscCategory.StreamingMessageTimingAndPacketCount)]
    public sealed class InternalStreamingReceivedDescriptor : InternalInformationElementDescriptor
    {
        static InternalStreamingReceivedDescriptor()
        {
            // The static constructor builds the only instance, and the constructor is private, so
            // Instance always returns this one object.
            OneAndOnlyInstance = new InternalStreamingReceivedDescriptor();
        }

        private InternalStreamingReceivedDescriptor()
        {
            // Initialize runs inside construction, before the static field holds the instance.
            Initialize();
        }

        public static InternalStreamingReceivedDescriptor Instance { get { return OneAndOnlyInstance; } }

        private static readonly InternalStreamingReceivedDescriptor OneAndOnlyInstance;
    }
}
