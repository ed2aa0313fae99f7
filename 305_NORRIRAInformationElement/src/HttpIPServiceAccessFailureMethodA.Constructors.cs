// Written: the constructors that the elements and descriptors of HttpIPServiceAccessFailureMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class HttpIPServiceAccessFailureMethodA
    {
        public HttpIPServiceAccessFailureMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpIPServiceAccessFailureMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpIPServiceAccessFailureMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, HttpIPServiceAccessFailureMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpIPServiceAccessFailureMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), HttpIPServiceAccessFailureMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
