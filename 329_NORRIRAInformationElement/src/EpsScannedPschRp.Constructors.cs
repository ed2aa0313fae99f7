// Written: the constructors that the elements and descriptors of EpsScannedPschRp.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    partial class EpsScannedPschRp
    {
        public EpsScannedPschRp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, ReceivedSignalStrength>), EpsScannedPschRpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedPschRp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ReceivedSignalStrength> value)
            : base(value, EpsScannedPschRpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedPschRp(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? (IDictionary<int, ReceivedSignalStrength>)contract.Value : default(IDictionary<int, ReceivedSignalStrength>), EpsScannedPschRpDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
