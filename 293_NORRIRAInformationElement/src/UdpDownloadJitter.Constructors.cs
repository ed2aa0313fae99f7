// Written: the constructors that the elements and descriptors of UdpDownloadJitter.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UdpDownloadJitter
    {
        public UdpDownloadJitter(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), UdpDownloadJitterDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UdpDownloadJitter(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, UdpDownloadJitterDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class UdpDownloadJitterDescriptor
    {
        private UdpDownloadJitterDescriptor()
        {
            Initialize();
        }
    }
}
