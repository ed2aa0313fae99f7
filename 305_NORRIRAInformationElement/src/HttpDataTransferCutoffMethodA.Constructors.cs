// Written: the constructors that the elements and descriptors of HttpDataTransferCutoffMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class HttpDataTransferCutoffMethodA
    {
        public HttpDataTransferCutoffMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpDataTransferCutoffMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpDataTransferCutoffMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTriggerAndSessionIdentity value)
            : base(value, HttpDataTransferCutoffMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpDataTransferCutoffMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTriggerAndSessionIdentity(contract), HttpDataTransferCutoffMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
