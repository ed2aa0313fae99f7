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
    public sealed partial class EpsServingCellDownlinkFrequency : InformationElementIReadOnlyListFrequency<EpsServingCellDownlinkFrequency>
    {
        public EpsServingCellDownlinkFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Frequency>), EpsServingCellDownlinkFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellDownlinkFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Frequency> value)
            : base(value.ToList().AsReadOnly(), EpsServingCellDownlinkFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellDownlinkFrequency(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Frequency>), EpsServingCellDownlinkFrequencyDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
