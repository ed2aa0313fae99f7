// Written: the constructors that the elements and descriptors of VoipJitterBufferPlayoutDelayMinimum.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class VoipJitterBufferPlayoutDelayMinimumDescriptor
    {
        private VoipJitterBufferPlayoutDelayMinimumDescriptor()
            : base(string.Empty, 1000) // the upper limit in milliseconds (guess)
        {
            Initialize();
        }
    }

    partial class VoipJitterBufferPlayoutDelayMinimum
    {
        public VoipJitterBufferPlayoutDelayMinimum(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), VoipJitterBufferPlayoutDelayMinimumDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public VoipJitterBufferPlayoutDelayMinimum(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, VoipJitterBufferPlayoutDelayMinimumDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
