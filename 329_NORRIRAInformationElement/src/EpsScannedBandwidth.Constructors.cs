// Written: the constructors that the elements and descriptors of EpsScannedBandwidth.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Linq;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.Domain.Refinement.Contract;
    using global::NORRIRA.Refinement.Composer;
    using global::NORRIRA.Refinement.InformationElement;
    using global::NORRIRA.Refinement.Utility.EpsScanning;
    using global::NORRIRA.Refinement.Contract;

    partial class EpsScannedBandwidth
    {
        public EpsScannedBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<ScannedBandwidth>), EpsScannedBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<ScannedBandwidth> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<ScannedBandwidth>(new System.Collections.Generic.List<ScannedBandwidth>(value)), EpsScannedBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedBandwidth(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<ScannedBandwidth>), EpsScannedBandwidthDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
