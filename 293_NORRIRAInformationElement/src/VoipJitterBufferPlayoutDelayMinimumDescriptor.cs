/*
 * Single shared descriptor for the VoIP jitter buffer minimum playout delay, which takes all of
 * its behaviour from DataDelayDescriptor and adds only its identity and accessor attributes.
 */
namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.InformationElement.SinglePropertyAccessorAttribute(IsInstanceAccessor=true)]
    [NORRIRA.Domain.Refinement.DescriptionAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.VoipJitterBufferPlayoutDelayMinimum)]
    public sealed class VoipJitterBufferPlayoutDelayMinimumDescriptor : DataDelayDescriptor
    {
        /// <summary>
        /// The empty explicit static constructor stops the type from being marked beforefieldinit,
        /// so m_instance is created on first use of the class.
        /// </summary>
        static VoipJitterBufferPlayoutDelayMinimumDescriptor() { }

        public static VoipJitterBufferPlayoutDelayMinimumDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        private static readonly VoipJitterBufferPlayoutDelayMinimumDescriptor m_instance = new VoipJitterBufferPlayoutDelayMinimumDescriptor();
    }
}
