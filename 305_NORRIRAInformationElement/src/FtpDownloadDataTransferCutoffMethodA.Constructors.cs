// Written: the constructors that the elements and descriptors of FtpDownloadDataTransferCutoffMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.Refinement.InformationElement;

    partial class FtpDownloadDataTransferCutoffMethodA
    {
        public FtpDownloadDataTransferCutoffMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadDataTransferCutoffMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadDataTransferCutoffMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTriggerAndSessionIdentity value)
            : base(value, FtpDownloadDataTransferCutoffMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadDataTransferCutoffMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTriggerAndSessionIdentity(contract), FtpDownloadDataTransferCutoffMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
