// Written: the constructors that the elements and descriptors of FtpDownloadError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using System.Xml.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadError
    {
        public FtpDownloadError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCauseAndSessionIdentity value)
            : base(value, FtpDownloadErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class FtpDownloadErrorDescriptor
    {
        private FtpDownloadErrorDescriptor()
        {
            Initialize();
        }
    }
}
