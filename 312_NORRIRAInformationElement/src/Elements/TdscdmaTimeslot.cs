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
    public sealed partial class TdscdmaTimeslotDpchRscp : InformationElementIReadOnlyListReceivedSignalCodePower<TdscdmaTimeslotDpchRscp>
    {
        public TdscdmaTimeslotDpchRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalCodePower>), TdscdmaTimeslotDpchRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTimeslotDpchRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(value.ToList().AsReadOnly(), TdscdmaTimeslotDpchRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaTimeslotDpchRscp(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<ReceivedSignalCodePower>), TdscdmaTimeslotDpchRscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaTimeslotIscp : InformationElementIReadOnlyListReceivedSignalCodePower<TdscdmaTimeslotIscp>
    {
        public TdscdmaTimeslotIscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalCodePower>), TdscdmaTimeslotIscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTimeslotIscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(value.ToList().AsReadOnly(), TdscdmaTimeslotIscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaTimeslotIscp(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<ReceivedSignalCodePower>), TdscdmaTimeslotIscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
