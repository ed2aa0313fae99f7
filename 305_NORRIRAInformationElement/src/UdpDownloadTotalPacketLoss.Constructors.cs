// Written: the constructors that the elements and descriptors of UdpDownloadTotalPacketLoss.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UdpDownloadTotalPacketLoss
    {
        public UdpDownloadTotalPacketLoss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(UdpDownloadTotalPacketLossDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public UdpDownloadTotalPacketLoss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, UdpDownloadTotalPacketLossDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
