// Written: the constructors that the elements and descriptors of HttpPostTransferCutoff.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class HttpPostTransferCutoff
    {
        public HttpPostTransferCutoff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostTransferCutoffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostTransferCutoff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTriggerAndSessionIdentity value)
            : base(value, HttpPostTransferCutoffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostTransferCutoff(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTriggerAndSessionIdentity(contract), HttpPostTransferCutoffDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
