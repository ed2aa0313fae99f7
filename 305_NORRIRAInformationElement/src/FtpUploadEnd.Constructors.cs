// Written: the constructors that the elements and descriptors of FtpUploadEnd.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

    partial class FtpUploadEnd
    {
        public FtpUploadEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSizeAndSessionIdentity value)
            : base(value, FtpUploadEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadEnd(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new FileSizeAndSessionIdentity(contract), FtpUploadEndDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
