// Written: the constructors that the element of WcdmaDetectedNeighborCpichRscpPerAntenna.cs is made with, which stood nowhere (on its
// dictionary base): out of context, with the dictionary its composer builds, and from its descriptor's contract.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;

    partial class WcdmaDetectedNeighborCpichRscpPerAntenna
    {
        public WcdmaDetectedNeighborCpichRscpPerAntenna(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaDetectedNeighborCpichRscpPerAntenna(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ReceivedSignalCodePower> value)
            : base(value == null ? null : new ReadOnlyDictionary<int, ReceivedSignalCodePower>(value), WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaDetectedNeighborCpichRscpPerAntenna(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
