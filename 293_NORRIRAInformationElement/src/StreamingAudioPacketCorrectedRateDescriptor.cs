/*
 * Describes the corrected audio packet rate through DataFailureRatioDescriptor as a single data
 * property, and keeps one shared instance of the descriptor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Data)]
    [Description(InformationElementIdentity.StreamingAudioPacketCorrectedRate)]
    public sealed partial class StreamingAudioPacketCorrectedRateDescriptor : DataFailureRatioDescriptor
    {
        private const string InformationElementName = "StreamingAudioPacketCorrectedRate";

        private static readonly StreamingAudioPacketCorrectedRateDescriptor OneAndOnlyInstance;
        public static StreamingAudioPacketCorrectedRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once before first use, so Instance always returns this same object and never an
        /// unset field.
        /// </summary>
        static StreamingAudioPacketCorrectedRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingAudioPacketCorrectedRateDescriptor();
        }
    }
}
