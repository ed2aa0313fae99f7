// Written: the constructors that the elements and descriptors of DataLinkFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;

    partial class DataLinkFailureDescriptor
    {
        private DataLinkFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class DataLinkFailure
    {
        public DataLinkFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(DataLinkFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public DataLinkFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DatalinkFailureInformation value)
            : base(value, DataLinkFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal DataLinkFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new DatalinkFailureInformation(contract), DataLinkFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
