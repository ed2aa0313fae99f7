using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class UdpUploadFrame : DataPeriodicFrame
    {
        public UdpUploadFrame(FileSize payload)
            : this(ApplicationIdentity.ChargingSystem, payload)
        {
        }

        public UdpUploadFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.UdpUpload, payload)
        {
        }
    }
}
