// Written: the constructors that the elements and descriptors of ServingMobileCountryCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;

    partial class ServingMobileCountryCode
    {
        public ServingMobileCountryCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MobileCountryCode), ServingMobileCountryCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ServingMobileCountryCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MobileCountryCode value)
            : base(value, ServingMobileCountryCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ServingMobileCountryCode(InformationElementContract<Nullable<short>> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new MobileCountryCode(contract.Value.Value) : MobileCountryCode.InvalidValue) : default(MobileCountryCode), ServingMobileCountryCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
