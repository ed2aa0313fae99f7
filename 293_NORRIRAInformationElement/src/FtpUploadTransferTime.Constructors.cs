// Written: the constructors that the elements and descriptors of FtpUploadTransferTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadTransferTime
    {
        public FtpUploadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), FtpUploadTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FtpUploadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, FtpUploadTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
