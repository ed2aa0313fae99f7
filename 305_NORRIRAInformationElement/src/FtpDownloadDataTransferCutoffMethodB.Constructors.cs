// Written: the constructors that the elements and descriptors of FtpDownloadDataTransferCutoffMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadDataTransferCutoffMethodB
    {
        public FtpDownloadDataTransferCutoffMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadDataTransferCutoffMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadDataTransferCutoffMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTriggerAndSessionIdentity value)
            : base(value, FtpDownloadDataTransferCutoffMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadDataTransferCutoffMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTriggerAndSessionIdentity(contract), FtpDownloadDataTransferCutoffMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
