// Written: the constructors that the elements and descriptors of EpsRrcState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using System;
    using NORRIRA.Domain.Refinement.Contract;

    partial class EpsRrcState
    {
        public EpsRrcState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsRrcStateValue), EpsRrcStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRrcState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsRrcStateValue value)
            : base(value, EpsRrcStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRrcState(InformationElementContract<short> contract)
            : base(contract.InContext ? (EpsRrcStateValue)contract.Value : default(EpsRrcStateValue), EpsRrcStateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
