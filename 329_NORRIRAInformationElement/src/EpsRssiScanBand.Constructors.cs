// Written: the constructors that the elements and descriptors of EpsRssiScanBand.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    partial class EpsRssiScanBand
    {
        public EpsRssiScanBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<ScannedBand?>), EpsRssiScanBandDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRssiScanBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IReadOnlyList<ScannedBand?> value)
            : base(value, EpsRssiScanBandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRssiScanBand(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<ScannedBand?>), EpsRssiScanBandDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
