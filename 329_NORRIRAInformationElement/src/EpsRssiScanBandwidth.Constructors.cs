// Written: the constructors that the elements and descriptors of EpsRssiScanBandwidth.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
    partial class EpsRssiScanBandwidthDescriptor
    {
        private EpsRssiScanBandwidthDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsRssiScanBandwidth
    {
        public EpsRssiScanBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<ScannedBandwidth?>), EpsRssiScanBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRssiScanBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IReadOnlyList<ScannedBandwidth?> value)
            : base(value, EpsRssiScanBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRssiScanBandwidth(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<ScannedBandwidth?>), EpsRssiScanBandwidthDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
