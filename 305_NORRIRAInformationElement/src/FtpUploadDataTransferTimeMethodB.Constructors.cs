// Written: the constructors that the elements and descriptors of FtpUploadDataTransferTimeMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class FtpUploadDataTransferTimeMethodB
    {
        public FtpUploadDataTransferTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadDataTransferTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadDataTransferTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, FtpUploadDataTransferTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadDataTransferTimeMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), FtpUploadDataTransferTimeMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class FtpUploadDataTransferTimeMethodBDescriptor
    {
        private FtpUploadDataTransferTimeMethodBDescriptor()
        {
            Initialize();
        }
    }
}
