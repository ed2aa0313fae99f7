// Written: the constructors that the elements and descriptors of HttpDataTransferCutoffMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class HttpDataTransferCutoffMethodB
    {
        public HttpDataTransferCutoffMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpDataTransferCutoffMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpDataTransferCutoffMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTriggerAndSessionIdentity value)
            : base(value, HttpDataTransferCutoffMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpDataTransferCutoffMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTriggerAndSessionIdentity(contract), HttpDataTransferCutoffMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
