// Written: the constructors that the elements and descriptors of FtpDownloadEnd.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadEnd
    {
        public FtpDownloadEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSizeAndSessionIdentity value)
            : base(value, FtpDownloadEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadEnd(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new FileSizeAndSessionIdentity(contract), FtpDownloadEndDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
