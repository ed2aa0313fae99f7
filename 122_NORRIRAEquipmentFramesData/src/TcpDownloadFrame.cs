/*
 * Periodic TCP download frame holding only a FileSize payload under MessageIdentity.TcpDownload;
 * with no fields of its own, DataPeriodicFrame does all of its serialization.
 */
using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed class TcpDownloadFrame : DataPeriodicFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public TcpDownloadFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// The producer defaults to ProducerIdentity.None; the parameterless constructor also
        /// passes a null payload.
        /// </summary>
        public TcpDownloadFrame(FileSize payload)
            : this(ProducerIdentity.None, payload)
        {
        }

        public TcpDownloadFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.TcpDownload, payload)
        {
        }
    }
}
