// Written: the constructors that the elements and descriptors of CallAttemptRetry.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Contract;
    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    partial class CallAttemptRetry
    {
        public CallAttemptRetry(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallAttemptRetryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallAttemptRetry(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallAttemptInformation value)
            : base(value, CallAttemptRetryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallAttemptRetry(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallAttemptInformation(contract), CallAttemptRetryDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class CallAttemptRetryDescriptor
    {
        private CallAttemptRetryDescriptor()
        {
            Initialize();
        }
    }
}
