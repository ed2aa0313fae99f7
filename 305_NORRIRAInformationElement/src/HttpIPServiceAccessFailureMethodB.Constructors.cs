// Written: the constructors that the elements and descriptors of HttpIPServiceAccessFailureMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class HttpIPServiceAccessFailureMethodB
    {
        public HttpIPServiceAccessFailureMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpIPServiceAccessFailureMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpIPServiceAccessFailureMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, HttpIPServiceAccessFailureMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpIPServiceAccessFailureMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), HttpIPServiceAccessFailureMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
