// Written: the constructors that the elements and descriptors of UdpDownloadError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UdpDownloadError
    {
        public UdpDownloadError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(UdpDownloadErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public UdpDownloadError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, UdpDownloadErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
