// Written: the constructors that the elements and descriptors of FtpDownloadIPServiceAccessFailureMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpDownloadIPServiceAccessFailureMethodB
    {
        public FtpDownloadIPServiceAccessFailureMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadIPServiceAccessFailureMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadIPServiceAccessFailureMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, FtpDownloadIPServiceAccessFailureMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadIPServiceAccessFailureMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), FtpDownloadIPServiceAccessFailureMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
