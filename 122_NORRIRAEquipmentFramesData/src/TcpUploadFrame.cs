using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Uploading frame with payload information.
    /// </summary>
    [Serializable]
    public sealed class TcpUploadFrame : DataPeriodicFrame
    {
        public TcpUploadFrame(FileSize payload)
            : this(ApplicationIdentity.ChargingSystem, payload)
        {
        }

        public TcpUploadFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.TcpUpload, payload)
        {
        }
    }
}
