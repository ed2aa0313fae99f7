// Written: the constructors that the elements and descriptors of StreamingAudioPacketDiscardedRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class StreamingAudioPacketDiscardedRate
    {
        public StreamingAudioPacketDiscardedRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), StreamingAudioPacketDiscardedRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingAudioPacketDiscardedRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, StreamingAudioPacketDiscardedRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
