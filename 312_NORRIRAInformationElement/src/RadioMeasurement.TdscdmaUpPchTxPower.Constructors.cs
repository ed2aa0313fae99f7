// Written: the constructors that the elements and descriptors of RadioMeasurement.TdscdmaUpPchTxPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaUpPchTxPower
    {
        public TdscdmaUpPchTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.TdscdmaUeTxPower), TdscdmaUpPchTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaUpPchTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.TdscdmaUeTxPower value)
            : base(value, TdscdmaUpPchTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
