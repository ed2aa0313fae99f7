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
    public sealed partial class WcdmaServingCarrierRssiPerAntenna : InformationElementIReadOnlyListReceivedSignalStrength<WcdmaServingCarrierRssiPerAntenna>
    {
        public WcdmaServingCarrierRssiPerAntenna(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), WcdmaServingCarrierRssiPerAntennaDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCarrierRssiPerAntenna(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(value.ToList().AsReadOnly(), WcdmaServingCarrierRssiPerAntennaDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCarrierRssiPerAntenna(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<ReceivedSignalStrength>), WcdmaServingCarrierRssiPerAntennaDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaServingCpichRscpPerAntenna : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaServingCpichRscpPerAntenna>
    {
        public WcdmaServingCpichRscpPerAntenna(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalCodePower>), WcdmaServingCpichRscpPerAntennaDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCpichRscpPerAntenna(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(value.ToList().AsReadOnly(), WcdmaServingCpichRscpPerAntennaDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCpichRscpPerAntenna(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<ReceivedSignalCodePower>), WcdmaServingCpichRscpPerAntennaDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
