// Written: the constructors that the elements and descriptors of TdscdmaNeighborTimeslotIscp.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaNeighborTimeslotIscp
    {
        public TdscdmaNeighborTimeslotIscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, ReceivedSignalCodePower>), TdscdmaNeighborTimeslotIscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaNeighborTimeslotIscp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ReceivedSignalCodePower> value)
            : base(value, TdscdmaNeighborTimeslotIscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaNeighborTimeslotIscp(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? (IDictionary<int, ReceivedSignalCodePower>)contract.Value : default(IDictionary<int, ReceivedSignalCodePower>), TdscdmaNeighborTimeslotIscpDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
