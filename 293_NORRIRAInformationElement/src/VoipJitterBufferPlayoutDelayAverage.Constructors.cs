// Written: the constructors that the elements and descriptors of VoipJitterBufferPlayoutDelayAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class VoipJitterBufferPlayoutDelayAverageDescriptor
    {
        private VoipJitterBufferPlayoutDelayAverageDescriptor()
            : base(string.Empty, 1000) // the upper limit in milliseconds (guess)
        {
            Initialize();
        }
    }

    partial class VoipJitterBufferPlayoutDelayAverage
    {
        public VoipJitterBufferPlayoutDelayAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), VoipJitterBufferPlayoutDelayAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public VoipJitterBufferPlayoutDelayAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, VoipJitterBufferPlayoutDelayAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
