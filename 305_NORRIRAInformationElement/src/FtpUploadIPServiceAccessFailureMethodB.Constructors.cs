// Written: the constructors that the elements and descriptors of FtpUploadIPServiceAccessFailureMethodB.cs are made with, which stood nowhere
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

    partial class FtpUploadIPServiceAccessFailureMethodB
    {
        public FtpUploadIPServiceAccessFailureMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadIPServiceAccessFailureMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadIPServiceAccessFailureMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, FtpUploadIPServiceAccessFailureMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadIPServiceAccessFailureMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), FtpUploadIPServiceAccessFailureMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class FtpUploadIPServiceAccessFailureMethodBDescriptor
    {
        private FtpUploadIPServiceAccessFailureMethodBDescriptor()
        {
            Initialize();
        }
    }
}
