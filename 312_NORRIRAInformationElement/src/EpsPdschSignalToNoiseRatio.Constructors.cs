// Written: the constructors that the elements and descriptors of EpsPdschSignalToNoiseRatio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.InformationElement.InformationElementBaseClasses;

    partial class EpsPdschSignalToNoiseRatio
    {
        public EpsPdschSignalToNoiseRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<double?>), EpsPdschSignalToNoiseRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschSignalToNoiseRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IReadOnlyList<double?> value)
            : base(value, EpsPdschSignalToNoiseRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschSignalToNoiseRatio(NORRIRA.Refinement.Contract.InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<double?>), EpsPdschSignalToNoiseRatioDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
