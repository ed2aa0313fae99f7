// Written: the constructors that the elements and descriptors of DedicatedMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Business;

    partial class DedicatedModeDescriptor
    {
        private DedicatedModeDescriptor()
        {
            Initialize();
        }
    }

    partial class DedicatedMode
    {
        public DedicatedMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(DedicatedModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public DedicatedMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ModeInformation value)
            : base(value, DedicatedModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
