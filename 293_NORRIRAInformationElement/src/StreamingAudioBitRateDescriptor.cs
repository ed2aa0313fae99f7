/*
 * Describes the streaming audio bit rate through RateDescriptor, which adds the computed and
 * multimedia-service categories. It keeps one shared instance and rebuilds StreamingAudioBitRate
 * elements from nullable double contracts.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(InformationElementContract<double?>))]
    [SinglePropertyAccessor(PropertyAccessorType.Data)]
    [Description(InformationElementIdentity.StreamingAudioBitRate)]
    public sealed partial class StreamingAudioBitRateDescriptor : RateDescriptor
    {
        private static readonly StreamingAudioBitRateDescriptor OneAndOnlyInstance;
        public static StreamingAudioBitRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast must match the InformationElementContract&lt;double?&gt; that
        /// StreamingAudioBitRate.ToContract creates; any other contract type makes it throw
        /// InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new StreamingAudioBitRate((InformationElementContract<double?>)informationElementContract);
        }

        /// <summary>
        /// Sets OneAndOnlyInstance once, before first use of the type.
        /// </summary>
        static StreamingAudioBitRateDescriptor()
        {
            OneAndOnlyInstance = new StreamingAudioBitRateDescriptor();
        }
    }
}
