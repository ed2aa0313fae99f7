// Written: the constructors that the elements and descriptors of GsmScannedMobileNetworkCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmScannedMobileNetworkCode
    {
        public GsmScannedMobileNetworkCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<MobileNetworkCode>), GsmScannedMobileNetworkCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedMobileNetworkCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<MobileNetworkCode> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<MobileNetworkCode>(new System.Collections.Generic.List<MobileNetworkCode>(value)), GsmScannedMobileNetworkCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmScannedMobileNetworkCode(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<MobileNetworkCode>), GsmScannedMobileNetworkCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
