// Written: the constructors that the elements and descriptors of HttpDataTransferCutoff.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HttpDataTransferCutoff
    {
        public HttpDataTransferCutoff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpDataTransferCutoffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpDataTransferCutoff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTriggerAndSessionIdentity value)
            : base(value, HttpDataTransferCutoffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpDataTransferCutoff(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTriggerAndSessionIdentity(contract), HttpDataTransferCutoffDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
