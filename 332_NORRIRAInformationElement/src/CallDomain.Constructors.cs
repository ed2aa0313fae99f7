// Written: the constructors that the elements and descriptors of CallDomain.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class CallDomain
    {
        public CallDomain(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(CallDomainValue), CallDomainDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CallDomain(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallDomainValue value)
            : base(value, CallDomainDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallDomain(InformationElementContract<Nullable<int>> contract)
            : base(contract.InContext ? (CallDomainValue)contract.Value : default(CallDomainValue), CallDomainDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class CallDomainDescriptor
    {
        private CallDomainDescriptor()
        {
            Initialize();
        }
    }
}
