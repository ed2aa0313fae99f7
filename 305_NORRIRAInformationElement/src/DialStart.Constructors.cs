// Written: the constructors that the elements and descriptors of DialStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CallControl;

    partial class DialStartDescriptor
    {
        private DialStartDescriptor()
        {
            Initialize();
        }
    }

    partial class DialStart
    {
        public DialStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(DialStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public DialStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DialStartInformation value)
            : base(value, DialStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal DialStart(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new DialStartInformation(contract), DialStartDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
