using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class TcpUploadErrorFrame : DataObjectErrorFrame
    {
        public TcpUploadErrorFrame(ErrorCause error)
            : this(ApplicationIdentity.ChargingSystem, error)
        {
        }

        public TcpUploadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.TcpUploadError, error)
        {
        }
    }
}
