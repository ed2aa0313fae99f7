// Written: the constructors that the elements and descriptors of UdpUploadStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Net;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UdpUploadStart
    {
        public UdpUploadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(UdpUploadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public UdpUploadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IPAddress value)
            : base(value, UdpUploadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
