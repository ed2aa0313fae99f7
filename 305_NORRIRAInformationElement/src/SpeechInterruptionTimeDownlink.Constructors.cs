// Written: the constructors that the elements and descriptors of SpeechInterruptionTimeDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement.InformationElement;
    using Business;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement;
    using Refinement.Composer;
    using Refinement.Contract;

    partial class SpeechInterruptionTimeDownlink
    {
        public SpeechInterruptionTimeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SpeechInterruptionTimeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SpeechInterruptionTimeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, SpeechInterruptionTimeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class SpeechInterruptionTimeDownlinkDescriptor
    {
        private SpeechInterruptionTimeDownlinkDescriptor()
        {
            Initialize();
        }
    }
}
