// Written: the constructors that the elements and descriptors of FtpUploadIPServiceSetupTimeMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadIPServiceSetupTimeMethodA
    {
        public FtpUploadIPServiceSetupTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadIPServiceSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadIPServiceSetupTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, FtpUploadIPServiceSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
