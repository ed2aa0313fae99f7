using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class UdpUploadErrorFrame : DataObjectErrorFrame
    {
        public UdpUploadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.UdpUploadError, error)
        {
        }
    }
}
