// Written: the constructors that the elements and descriptors of FtpUploadServiceNotAccessibleMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadServiceNotAccessibleMethodA
    {
        public FtpUploadServiceNotAccessibleMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadServiceNotAccessibleMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadServiceNotAccessibleMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, FtpUploadServiceNotAccessibleMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadServiceNotAccessibleMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), FtpUploadServiceNotAccessibleMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
