// Written: the constructors that the elements and descriptors of EpsCellBarredEarfcn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsCellBarredEarfcn
    {
        public EpsCellBarredEarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Earfcn), EpsCellBarredEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellBarredEarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Earfcn value)
            : base(value, EpsCellBarredEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsCellBarredEarfcn(InformationElementContract<Nullable<int>> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new Earfcn(contract.Value.Value) : Earfcn.InvalidValue) : default(Earfcn), EpsCellBarredEarfcnDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
