// Written: the constructors that the elements and descriptors of WcdmaRadioBearerDpchUplinkScramblingCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRadioBearerDpchUplinkScramblingCode
    {
        public WcdmaRadioBearerDpchUplinkScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), WcdmaRadioBearerDpchUplinkScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRadioBearerDpchUplinkScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, WcdmaRadioBearerDpchUplinkScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRadioBearerDpchUplinkScramblingCode(InformationElementContract<int> contract)
            : base(contract.InContext ? contract.Value : default(int), WcdmaRadioBearerDpchUplinkScramblingCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
