// Written: the constructors that the elements and descriptors of HttpPostIPServiceAccessFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class HttpPostIPServiceAccessFailureDescriptor
    {
        private HttpPostIPServiceAccessFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class HttpPostIPServiceAccessFailure
    {
        public HttpPostIPServiceAccessFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostIPServiceAccessFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostIPServiceAccessFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, HttpPostIPServiceAccessFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostIPServiceAccessFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), HttpPostIPServiceAccessFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
