// Written: the constructors that the elements and descriptors of EpsPuschResourceBlockAllocationCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPuschResourceBlockAllocationCount
    {
        public EpsPuschResourceBlockAllocationCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), EpsPuschResourceBlockAllocationCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschResourceBlockAllocationCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, EpsPuschResourceBlockAllocationCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschResourceBlockAllocationCount(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? (Int32)contract.Value : default(Int32), EpsPuschResourceBlockAllocationCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsPuschResourceBlockAllocationCountDescriptor
    {
        private EpsPuschResourceBlockAllocationCountDescriptor()
        {
            Initialize();
        }
    }
}
