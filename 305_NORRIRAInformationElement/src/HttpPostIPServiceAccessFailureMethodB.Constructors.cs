// Written: the constructors that the elements and descriptors of HttpPostIPServiceAccessFailureMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class HttpPostIPServiceAccessFailureMethodB
    {
        public HttpPostIPServiceAccessFailureMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostIPServiceAccessFailureMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostIPServiceAccessFailureMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, HttpPostIPServiceAccessFailureMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostIPServiceAccessFailureMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), HttpPostIPServiceAccessFailureMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
