// Written: the constructors that the elements and descriptors of TdscdmaRssiScanBand.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility.TdscdmaScanning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaRssiScanBand
    {
        public TdscdmaRssiScanBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<TdscdmaScannedBand?>), TdscdmaRssiScanBandDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRssiScanBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<TdscdmaScannedBand?> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<TdscdmaScannedBand?>(new System.Collections.Generic.List<TdscdmaScannedBand?>(value)), TdscdmaRssiScanBandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRssiScanBand(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<TdscdmaScannedBand?>), TdscdmaRssiScanBandDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
