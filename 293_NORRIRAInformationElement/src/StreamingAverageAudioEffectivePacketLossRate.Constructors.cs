// Written: the constructors that the elements and descriptors of StreamingAverageAudioEffectivePacketLossRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using System;

namespace NORRIRA.InformationElement
{
    partial class StreamingAverageAudioEffectivePacketLossRate
    {
        public StreamingAverageAudioEffectivePacketLossRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), StreamingAverageAudioEffectivePacketLossRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingAverageAudioEffectivePacketLossRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, StreamingAverageAudioEffectivePacketLossRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingAverageAudioEffectivePacketLossRateDescriptor
    {
        private StreamingAverageAudioEffectivePacketLossRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
