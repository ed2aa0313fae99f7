// Written: the constructors that the elements and descriptors of TdscdmaScannedEcIo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaScannedEcIoDescriptor
    {
        private TdscdmaScannedEcIoDescriptor()
        {
            Initialize();
        }
    }

    partial class TdscdmaScannedEcIo
    {
        public TdscdmaScannedEcIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Dictionary<int, EcIo>), TdscdmaScannedEcIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedEcIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IDictionary<int, EcIo> value)
            : base(new System.Collections.Generic.Dictionary<int, EcIo>(value), TdscdmaScannedEcIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedEcIo(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? (Dictionary<int, EcIo>)contract.Value : default(Dictionary<int, EcIo>), TdscdmaScannedEcIoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
