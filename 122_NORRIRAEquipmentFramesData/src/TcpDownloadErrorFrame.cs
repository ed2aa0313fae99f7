using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class TcpDownloadErrorFrame : DataObjectErrorFrame
    {
        public TcpDownloadErrorFrame(ErrorCause error)
            : this(ApplicationIdentity.ChargingSystem, error)
        {
        }

        public TcpDownloadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.TcpDownloadError, error)
        {
        }
    }
}
