// Written: the constructors that the elements and descriptors of StreamingAverageVideoEffectivePacketLossRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class StreamingAverageVideoEffectivePacketLossRate
    {
        public StreamingAverageVideoEffectivePacketLossRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), StreamingAverageVideoEffectivePacketLossRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingAverageVideoEffectivePacketLossRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, StreamingAverageVideoEffectivePacketLossRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingAverageVideoEffectivePacketLossRateDescriptor
    {
        private StreamingAverageVideoEffectivePacketLossRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
