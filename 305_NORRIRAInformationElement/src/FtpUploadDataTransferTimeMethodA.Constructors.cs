// Written: the constructors that the elements and descriptors of FtpUploadDataTransferTimeMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadDataTransferTimeMethodA
    {
        public FtpUploadDataTransferTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadDataTransferTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadDataTransferTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, FtpUploadDataTransferTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadDataTransferTimeMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), FtpUploadDataTransferTimeMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
