// Written: the constructors that the elements and descriptors of TdscdmaScannedIo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaScannedIoDescriptor
    {
        private TdscdmaScannedIoDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class TdscdmaScannedIo
    {
        public TdscdmaScannedIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Dictionary<int, ReceivedSignalStrength>), TdscdmaScannedIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IDictionary<int, ReceivedSignalStrength> value)
            : base(new System.Collections.Generic.Dictionary<int, ReceivedSignalStrength>(value), TdscdmaScannedIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedIo(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? (Dictionary<int, ReceivedSignalStrength>)contract.Value : default(Dictionary<int, ReceivedSignalStrength>), TdscdmaScannedIoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
