// Written: the constructors that the elements and descriptors of FtpUploadServiceNotAccessibleMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadServiceNotAccessibleMethodB
    {
        public FtpUploadServiceNotAccessibleMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadServiceNotAccessibleMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadServiceNotAccessibleMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, FtpUploadServiceNotAccessibleMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadServiceNotAccessibleMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), FtpUploadServiceNotAccessibleMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
