using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// HTTP POST by the NORRIRA DGW.
    /// </summary>
    [Serializable]
    public sealed class HttpPostFrame : DataPeriodicFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public HttpPostFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Constructs an HttpPostFrame.
        /// </summary>
        /// <param name="payload">The size of the HTTP payload.</param>
        public HttpPostFrame(FileSize payload)
            : this(0, payload)
        {
        }

        /// <summary>
        /// Constructs an HttpPostFrame.
        /// </summary>
        /// <param name="producerIdentity">Identity of the producer.</param>
        /// <param name="payload">The size of the HTTP payload.</param>
        public HttpPostFrame(
            ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.HttpPost, payload)
        {
        }
    }
}
