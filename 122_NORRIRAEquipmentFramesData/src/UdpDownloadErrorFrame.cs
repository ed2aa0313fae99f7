/*
 * Reports a UDP download failure as an ErrorCause under MessageIdentity.UdpDownloadError; it has
 * no fields of its own, so DataObjectErrorFrame handles all serialization.
 */
using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class UdpDownloadErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public UdpDownloadErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// The producer defaults to ProducerIdentity.None.
        /// </summary>
        public UdpDownloadErrorFrame(ErrorCause error)
            : this(ProducerIdentity.None, error)
        {
        }

        public UdpDownloadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.UdpDownloadError, error)
        {
        }
    }
}
