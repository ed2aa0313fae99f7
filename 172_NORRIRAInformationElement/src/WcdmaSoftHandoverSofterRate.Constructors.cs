// Written: the constructors that the elements and descriptors of WcdmaSoftHandoverSofterRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class WcdmaSoftHandoverSofterRate
    {
        public WcdmaSoftHandoverSofterRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), WcdmaSoftHandoverSofterRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaSoftHandoverSofterRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, WcdmaSoftHandoverSofterRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaSoftHandoverSofterRate(NORRIRA.Refinement.Contract.InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percent) : PercentageValue.InvalidValue) : default(PercentageValue), WcdmaSoftHandoverSofterRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
