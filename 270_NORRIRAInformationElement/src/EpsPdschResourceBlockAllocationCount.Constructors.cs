// Written: the constructors that the elements and descriptors of EpsPdschResourceBlockAllocationCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;

    partial class EpsPdschResourceBlockAllocationCount
    {
        public EpsPdschResourceBlockAllocationCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), EpsPdschResourceBlockAllocationCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschResourceBlockAllocationCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, EpsPdschResourceBlockAllocationCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschResourceBlockAllocationCount(NORRIRA.Refinement.Contract.InformationElementContract<Nullable<int>> contract)
            : base(contract.InContext ? (Int32)contract.Value : default(Int32), EpsPdschResourceBlockAllocationCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
