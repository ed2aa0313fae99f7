// Written: the constructors that the elements and descriptors of FtpUploadError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class FtpUploadError
    {
        public FtpUploadError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCauseAndSessionIdentity value)
            : base(value, FtpUploadErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
