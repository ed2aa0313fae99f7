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
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public TcpUploadFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        public TcpUploadFrame(FileSize payload)
            : this(ProducerIdentity.None, payload)
        {
        }

        public TcpUploadFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.TcpUpload, payload)
        {
        }
    }
}
