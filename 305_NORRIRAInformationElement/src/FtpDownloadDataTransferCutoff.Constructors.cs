// Written: the constructors that the elements and descriptors of FtpDownloadDataTransferCutoff.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.InformationElement.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadDataTransferCutoff
    {
        public FtpDownloadDataTransferCutoff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadDataTransferCutoffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadDataTransferCutoff(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTriggerAndSessionIdentity value)
            : base(value, FtpDownloadDataTransferCutoffDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadDataTransferCutoff(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTriggerAndSessionIdentity(contract), FtpDownloadDataTransferCutoffDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class FtpDownloadDataTransferCutoffDescriptor
    {
        private FtpDownloadDataTransferCutoffDescriptor()
        {
            Initialize();
        }
    }
}
