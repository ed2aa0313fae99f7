// Written: the constructors that the elements and descriptors of MtCallSetupTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Contract;
    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    partial class MtCallSetupTime
    {
        public MtCallSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MtCallSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MtCallSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MtCallSetupTimeInformation value)
            : base(value, MtCallSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal MtCallSetupTime(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MtCallSetupTimeInformation(contract), MtCallSetupTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class MtCallSetupTimeDescriptor
    {
        private MtCallSetupTimeDescriptor()
        {
            Initialize();
        }
    }
}
