// Written: the constructors that the elements and descriptors of EpsCellBarredIndicator.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;

    partial class EpsCellBarredIndicator
    {
        public EpsCellBarredIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(bool), EpsCellBarredIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellBarredIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, EpsCellBarredIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsCellBarredIndicator(NORRIRA.Refinement.Contract.InformationElementContract<bool?> contract)
            : base(contract.InContext ? contract.Value.GetValueOrDefault() : default(bool), EpsCellBarredIndicatorDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
