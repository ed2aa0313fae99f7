/*
 * Reports a TCP download failure as an ErrorCause under MessageIdentity.TcpDownloadError; it adds
 * no fields, so DataObjectErrorFrame does all of the writing and reading.
 */
using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class TcpDownloadErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public TcpDownloadErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// The producer defaults to ProducerIdentity.None.
        /// </summary>
        public TcpDownloadErrorFrame(ErrorCause error)
            : this(ProducerIdentity.None, error)
        {
        }

        public TcpDownloadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.TcpDownloadError, error)
        {
        }
    }
}
