// Written: the constructors that the elements and descriptors of FtpDownloadIPServiceSetupTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadIPServiceSetupTime
    {
        public FtpDownloadIPServiceSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadIPServiceSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadIPServiceSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, FtpDownloadIPServiceSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
