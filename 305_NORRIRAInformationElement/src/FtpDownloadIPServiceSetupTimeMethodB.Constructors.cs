// Written: the constructors that the elements and descriptors of FtpDownloadIPServiceSetupTimeMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadIPServiceSetupTimeMethodB
    {
        public FtpDownloadIPServiceSetupTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadIPServiceSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadIPServiceSetupTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, FtpDownloadIPServiceSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
