// Written: the constructors that the elements and descriptors of EpsDrxActiveRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsDrxActiveRate
    {
        public EpsDrxActiveRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), EpsDrxActiveRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsDrxActiveRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, EpsDrxActiveRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsDrxActiveRate(InformationElementContract<double> contract)
            : base(contract.InContext ? (contract.Value == double.MinValue ? PercentageValue.InvalidValue : new PercentageValue(contract.Value, Unit.Percent)) : default(PercentageValue), EpsDrxActiveRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
