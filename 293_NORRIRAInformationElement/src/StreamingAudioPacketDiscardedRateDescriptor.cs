/*
 * Describes the discarded audio packet rate through DataFailureRatioDescriptor as a single data
 * property, and exposes one shared descriptor instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.StreamingAudioPacketDiscardedRate)]
    [SinglePropertyAccessor(PropertyAccessorType.Data)]
    public sealed partial class StreamingAudioPacketDiscardedRateDescriptor : DataFailureRatioDescriptor
    {
        private static readonly StreamingAudioPacketDiscardedRateDescriptor OneAndOnlyInstance;
        public static StreamingAudioPacketDiscardedRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The static constructor runs once, before the type is first used, so every Instance call
        /// sees the same descriptor.
        /// </summary>
        static StreamingAudioPacketDiscardedRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingAudioPacketDiscardedRateDescriptor();
        }
    }
}
