// Written: the constructors that the elements and descriptors of FtpUploadStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FtpUploadStart
    {
        public FtpUploadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpUploadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpUploadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, UriAndSessionIdentity value)
            : base(value, FtpUploadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpUploadStart(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new UriAndSessionIdentity(contract), FtpUploadStartDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
