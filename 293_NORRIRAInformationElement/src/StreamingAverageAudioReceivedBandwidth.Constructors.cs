// Written: the constructors that the elements and descriptors of StreamingAverageAudioReceivedBandwidth.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class StreamingAverageAudioReceivedBandwidth
    {
        public StreamingAverageAudioReceivedBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Bandwidth), StreamingAverageAudioReceivedBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingAverageAudioReceivedBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Bandwidth value)
            : base(value, StreamingAverageAudioReceivedBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingAverageAudioReceivedBandwidthDescriptor
    {
        private StreamingAverageAudioReceivedBandwidthDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
