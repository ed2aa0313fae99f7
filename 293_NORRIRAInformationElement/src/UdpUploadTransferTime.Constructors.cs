// Written: the constructors that the elements and descriptors of UdpUploadTransferTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UdpUploadTransferTime
    {
        public UdpUploadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), UdpUploadTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UdpUploadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, UdpUploadTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
