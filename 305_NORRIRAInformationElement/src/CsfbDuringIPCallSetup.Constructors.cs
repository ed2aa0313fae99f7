// Written: the constructors that the elements and descriptors of CsfbDuringIPCallSetup.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    partial class CsfbDuringIPCallSetup
    {
        public CsfbDuringIPCallSetup(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CsfbDuringIPCallSetupDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CsfbDuringIPCallSetup(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, CsfbDuringIPCallSetupDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CsfbDuringIPCallSetupDescriptor
    {
        private CsfbDuringIPCallSetupDescriptor()
        {
            Initialize();
        }
    }
}
