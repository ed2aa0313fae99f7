// Written: the constructors that the elements and descriptors of HspaServingCellHandover.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class HspaServingCellHandoverDescriptor
    {
        private HspaServingCellHandoverDescriptor()
        {
            Initialize();
        }
    }

    partial class HspaServingCellHandover
    {
        public HspaServingCellHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HspaServingCellHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HspaServingCellHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ScramblingCode value)
            : base(value, HspaServingCellHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaServingCellHandover(NORRIRA.Refinement.Contract.EventContract<short?> contract)
            : base(ContractValues.ToScramblingCode(contract.Value), HspaServingCellHandoverDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
