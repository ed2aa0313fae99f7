// Written: the constructors that the elements and descriptors of EpsPuschResidualBlockErrorRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsPuschResidualBlockErrorRate
    {
        public EpsPuschResidualBlockErrorRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), EpsPuschResidualBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschResidualBlockErrorRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, EpsPuschResidualBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschResidualBlockErrorRate(NORRIRA.Refinement.Contract.InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percent) : PercentageValue.InvalidValue) : default(PercentageValue), EpsPuschResidualBlockErrorRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsPuschResidualBlockErrorRateDescriptor
    {
        private EpsPuschResidualBlockErrorRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
