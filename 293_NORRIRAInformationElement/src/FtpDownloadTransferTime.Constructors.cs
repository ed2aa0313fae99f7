// Written: the constructors that the elements and descriptors of FtpDownloadTransferTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadTransferTime
    {
        public FtpDownloadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), FtpDownloadTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FtpDownloadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, FtpDownloadTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
