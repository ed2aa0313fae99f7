// Written: the constructors that the elements and descriptors of FtpUploadSetupTimeMethodB.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadSetupTimeMethodB
    {
        public FtpUploadSetupTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadSetupTimeMethodB(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, FtpUploadSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadSetupTimeMethodB(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), FtpUploadSetupTimeMethodBDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
