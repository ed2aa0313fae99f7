// Written: the constructors that the elements and descriptors of FtpDownloadInformation.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System;
using System.Linq;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadServiceNotAccessible
    {
        public FtpDownloadServiceNotAccessible(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadServiceNotAccessibleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadServiceNotAccessible(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, FtpDownloadServiceNotAccessibleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadServiceNotAccessible(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), FtpDownloadServiceNotAccessibleDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class FtpDownloadServiceNotAccessibleDescriptor
    {
        private FtpDownloadServiceNotAccessibleDescriptor()
        {
            Initialize();
        }
    }
}
