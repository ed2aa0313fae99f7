// Written: the constructors that the elements and descriptors of FtpUploadDataTransferCutoffMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadDataTransferCutoffMethodA
    {
        public FtpUploadDataTransferCutoffMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadDataTransferCutoffMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadDataTransferCutoffMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTriggerAndSessionIdentity value)
            : base(value, FtpUploadDataTransferCutoffMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadDataTransferCutoffMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTriggerAndSessionIdentity(contract), FtpUploadDataTransferCutoffMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
