using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class UdpDownloadErrorFrame : DataObjectErrorFrame
    {
        public UdpDownloadErrorFrame(ErrorCause error)
            : this(ApplicationIdentity.ChargingSystem, error)
        {
        }

        public UdpDownloadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.UdpDownloadError, error)
        {
        }
    }
}
