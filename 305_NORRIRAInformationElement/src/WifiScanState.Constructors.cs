// Written: the constructors that the elements and descriptors of WifiScanState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WifiScanState
    {
        public WifiScanState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WifiScanStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WifiScanState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, OnOff value)
            : base(value, WifiScanStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WifiScanState(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((OnOff)contract.Value, WifiScanStateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
