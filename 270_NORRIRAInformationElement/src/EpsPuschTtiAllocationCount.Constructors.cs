// Written: the constructors that the elements and descriptors of EpsPuschTtiAllocationCount.cs are made with, which stood nowhere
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

    partial class EpsPuschTtiAllocationCount
    {
        public EpsPuschTtiAllocationCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), EpsPuschTtiAllocationCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschTtiAllocationCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, EpsPuschTtiAllocationCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschTtiAllocationCount(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? (Int32)contract.Value : default(Int32), EpsPuschTtiAllocationCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsPuschTtiAllocationCountDescriptor
    {
        private EpsPuschTtiAllocationCountDescriptor()
        {
            Initialize();
        }
    }
}
