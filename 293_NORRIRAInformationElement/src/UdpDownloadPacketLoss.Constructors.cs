// Written: the constructors that the elements and descriptors of UdpDownloadPacketLoss.cs are made with, which stood nowhere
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
    partial class UdpDownloadPacketLoss
    {
        public UdpDownloadPacketLoss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), UdpDownloadPacketLossDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UdpDownloadPacketLoss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, UdpDownloadPacketLossDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class UdpDownloadPacketLossDescriptor
    {
        private UdpDownloadPacketLossDescriptor()
        {
            Initialize();
        }
    }
}
