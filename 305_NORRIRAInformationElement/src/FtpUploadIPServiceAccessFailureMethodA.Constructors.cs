// Written: the constructors that the elements and descriptors of FtpUploadIPServiceAccessFailureMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadIPServiceAccessFailureMethodA
    {
        public FtpUploadIPServiceAccessFailureMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadIPServiceAccessFailureMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadIPServiceAccessFailureMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, FtpUploadIPServiceAccessFailureMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadIPServiceAccessFailureMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), FtpUploadIPServiceAccessFailureMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
