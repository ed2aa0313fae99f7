// Written: the constructors that the elements and descriptors of FtpUploadIPServiceSetupTime.cs are made with, which stood nowhere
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
    using NORRIRA.Refinement.Utility;

    partial class FtpUploadIPServiceSetupTime
    {
        public FtpUploadIPServiceSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadIPServiceSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadIPServiceSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, FtpUploadIPServiceSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
