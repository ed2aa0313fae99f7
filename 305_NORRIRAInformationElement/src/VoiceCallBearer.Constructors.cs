// Written: the constructors that the elements and descriptors of VoiceCallBearer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement.InformationElement;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement;
    using Refinement.Composer;
    using Refinement.Contract;

    partial class VoiceCallBearer
    {
        public VoiceCallBearer(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(VoiceCallBearerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public VoiceCallBearer(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, RadioTechnology value)
            : base(value, VoiceCallBearerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class VoiceCallBearerDescriptor
    {
        private VoiceCallBearerDescriptor()
        {
            Initialize();
        }
    }
}
