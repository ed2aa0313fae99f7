using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class UdpUploadErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public UdpUploadErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        // As UdpDownloadErrorFrame's (written from 345's NetworkBandwidthExecutorSession, its caller).
        public UdpUploadErrorFrame(ErrorCause error)
            : this(ProducerIdentity.None, error)
        {
        }

        public UdpUploadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.UdpUploadError, error)
        {
        }
    }
}
