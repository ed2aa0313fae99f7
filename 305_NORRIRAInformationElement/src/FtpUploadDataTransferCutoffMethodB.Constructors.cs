// Written: the constructors that the elements and descriptors of FtpUploadDataTransferCutoffMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;

    partial class FtpUploadDataTransferCutoffMethodB
    {
        public FtpUploadDataTransferCutoffMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadDataTransferCutoffMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadDataTransferCutoffMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTriggerAndSessionIdentity value)
            : base(value, FtpUploadDataTransferCutoffMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadDataTransferCutoffMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTriggerAndSessionIdentity(contract), FtpUploadDataTransferCutoffMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class FtpUploadDataTransferCutoffMethodBDescriptor
    {
        private FtpUploadDataTransferCutoffMethodBDescriptor()
        {
            Initialize();
        }
    }
}
