// Written: the constructors that the elements and descriptors of EpsPmchDecodingSuccessRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using Refinement.Utility;

    partial class EpsPmchDecodingSuccessRate
    {
        public EpsPmchDecodingSuccessRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), EpsPmchDecodingSuccessRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPmchDecodingSuccessRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, EpsPmchDecodingSuccessRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPmchDecodingSuccessRate(NORRIRA.Refinement.Contract.InformationElementContract<Nullable<double>> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percent) : PercentageValue.InvalidValue) : default(PercentageValue), EpsPmchDecodingSuccessRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
