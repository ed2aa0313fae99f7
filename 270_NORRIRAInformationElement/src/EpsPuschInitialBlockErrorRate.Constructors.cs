// Written: the constructors that the elements and descriptors of EpsPuschInitialBlockErrorRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EpsPuschInitialBlockErrorRate
    {
        public EpsPuschInitialBlockErrorRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), EpsPuschInitialBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschInitialBlockErrorRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, EpsPuschInitialBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // From its contract (the descriptor's FromContract hands the contract over with an as cast).
        internal EpsPuschInitialBlockErrorRate(NORRIRA.Refinement.Contract.InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new NORRIRA.Refinement.Utility.PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percent) : NORRIRA.Refinement.Utility.PercentageValue.InvalidValue) : default(NORRIRA.Refinement.Utility.PercentageValue), EpsPuschInitialBlockErrorRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
