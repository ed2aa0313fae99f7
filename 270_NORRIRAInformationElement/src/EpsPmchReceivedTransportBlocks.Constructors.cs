// Written: the constructors that the elements and descriptors of EpsPmchReceivedTransportBlocks.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPmchReceivedTransportBlocks
    {
        public EpsPmchReceivedTransportBlocks(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsPmchReceivedTransportBlocksDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPmchReceivedTransportBlocks(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsPmchReceivedTransportBlocksDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // From its contract (the descriptor's FromContract hands the contract over with an as cast).
        internal EpsPmchReceivedTransportBlocks(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? contract.Value.GetValueOrDefault() : default(int), EpsPmchReceivedTransportBlocksDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
