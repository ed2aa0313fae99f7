// Written: the constructors that the elements and descriptors of FtpUploadSetupTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadSetupTime
    {
        public FtpUploadSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, FtpUploadSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadSetupTime(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), FtpUploadSetupTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
