// Written: the constructors that the elements and descriptors of HandoverSpeechInterruptionDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;

    partial class HandoverSpeechInterruptionDownlinkDescriptor
    {
        private HandoverSpeechInterruptionDownlinkDescriptor()
        {
            Initialize();
        }
    }

    partial class HandoverSpeechInterruptionDownlink
    {
        public HandoverSpeechInterruptionDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HandoverSpeechInterruptionDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HandoverSpeechInterruptionDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, HandoverSpeechInterruptionInformation value)
            : base(value, HandoverSpeechInterruptionDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
