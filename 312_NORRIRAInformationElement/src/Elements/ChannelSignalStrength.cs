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

namespace NORRIRA.InformationElement
{
    public sealed partial class ChannelSignalStrength : InformationElementIReadOnlyDictionaryGsmSignalStrength<ChannelSignalStrength>
    {
        public ChannelSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, GsmSignalStrength>), ChannelSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ChannelSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, GsmSignalStrength> value)
            : base(new ReadOnlyDictionary<int, GsmSignalStrength>(value), ChannelSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ChannelSignalStrength(InformationElementContract<IDictionary<int, double>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, GsmSignalStrength>), ChannelSignalStrengthDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
