// Written: the constructors that the elements and descriptors of LimitedServiceMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Misc;

    partial class LimitedServiceMode
    {
        public LimitedServiceMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(LimitedServiceModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public LimitedServiceMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ModeInformation value)
            : base(value, LimitedServiceModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
