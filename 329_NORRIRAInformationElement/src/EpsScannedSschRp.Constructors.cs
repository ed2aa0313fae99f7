// Written: the constructors that the elements and descriptors of EpsScannedSschRp.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsScannedSschRp
    {
        public EpsScannedSschRp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, ReceivedSignalStrength>), EpsScannedSschRpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedSschRp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ReceivedSignalStrength> value)
            : base(value, EpsScannedSschRpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedSschRp(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? (IDictionary<int, ReceivedSignalStrength>)contract.Value : default(IDictionary<int, ReceivedSignalStrength>), EpsScannedSschRpDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
