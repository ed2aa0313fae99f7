// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaCandidateSetIo : InformationElementIReadOnlyListReceivedSignalStrength<CdmaCandidateSetIo>
    {
        public CdmaCandidateSetIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), CdmaCandidateSetIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaCandidateSetIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(value.ToList().AsReadOnly(), CdmaCandidateSetIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaCandidateSetIo(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<ReceivedSignalStrength>), CdmaCandidateSetIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
