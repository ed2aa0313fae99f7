using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class TcpDownloadFrame : DataPeriodicFrame
    {
        public TcpDownloadFrame(FileSize payload)
            : this(ApplicationIdentity.ChargingSystem, payload)
        {
        }

        public TcpDownloadFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.TcpDownload, payload)
        {
        }
    }
}
