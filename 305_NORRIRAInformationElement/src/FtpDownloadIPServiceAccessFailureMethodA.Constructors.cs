// Written: the constructors that the elements and descriptors of FtpDownloadIPServiceAccessFailureMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class FtpDownloadIPServiceAccessFailureMethodA
    {
        public FtpDownloadIPServiceAccessFailureMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpDownloadIPServiceAccessFailureMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpDownloadIPServiceAccessFailureMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, FtpDownloadIPServiceAccessFailureMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpDownloadIPServiceAccessFailureMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), FtpDownloadIPServiceAccessFailureMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
