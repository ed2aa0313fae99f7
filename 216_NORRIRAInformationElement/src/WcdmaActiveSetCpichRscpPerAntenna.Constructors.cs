// Written: the constructors that the element of WcdmaActiveSetCpichRscpPerAntenna.cs is made with, which stood nowhere
// (in the common form, on its base InformationElementIReadOnlyDictionaryReceivedSignalCodePower): out of context,
// with the composer's RSCP per antenna key, and from its dictionary contract.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;

    partial class WcdmaActiveSetCpichRscpPerAntenna
    {
        public WcdmaActiveSetCpichRscpPerAntenna(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaActiveSetCpichRscpPerAntenna(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, ReceivedSignalCodePower> value)
            : base(value, WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaActiveSetCpichRscpPerAntenna(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
