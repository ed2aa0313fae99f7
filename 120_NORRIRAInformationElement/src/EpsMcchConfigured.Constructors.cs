// Written: the constructors that the elements and descriptors of EpsMcchConfigured.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System.Globalization;
    using Description = Domain.Refinement.DescriptionAttribute;

    partial class EpsMcchConfigured
    {
        public EpsMcchConfigured(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(bool), EpsMcchConfiguredDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMcchConfigured(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, EpsMcchConfiguredDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMcchConfigured(InformationElementContract<int?> contract)
            : base(contract.InContext ? (contract.Value == 1) : default(bool), EpsMcchConfiguredDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
