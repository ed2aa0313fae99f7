// Written: the constructors that the elements and descriptors of ServingLocationAreaCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;

    partial class ServingLocationAreaCode
    {
        public ServingLocationAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(LocationAreaCode), ServingLocationAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ServingLocationAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, LocationAreaCode value)
            : base(value, ServingLocationAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ServingLocationAreaCode(InformationElementContract<Int32?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new LocationAreaCode(contract.Value.Value) : LocationAreaCode.InvalidValue) : default(LocationAreaCode), ServingLocationAreaCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
