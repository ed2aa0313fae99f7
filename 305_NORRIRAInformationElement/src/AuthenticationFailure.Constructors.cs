// Written: the constructors that the elements and descriptors of AuthenticationFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using Refinement.Utility.Event.Misc;

    partial class AuthenticationFailure
    {
        public AuthenticationFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AuthenticationFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AuthenticationFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AuthenticationFailureInformation value)
            : base(value, AuthenticationFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal AuthenticationFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new AuthenticationFailureInformation(contract), AuthenticationFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
