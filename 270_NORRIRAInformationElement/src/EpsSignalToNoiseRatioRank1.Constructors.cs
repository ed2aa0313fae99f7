// Written: the constructors that the elements and descriptors of EpsSignalToNoiseRatioRank1.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsSignalToNoiseRatioRank1
    {
        public EpsSignalToNoiseRatioRank1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsSignalToNoiseRatioRank1Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsSignalToNoiseRatioRank1(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsSignalToNoiseRatioRank1Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsSignalToNoiseRatioRank1(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), EpsSignalToNoiseRatioRank1Descriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
