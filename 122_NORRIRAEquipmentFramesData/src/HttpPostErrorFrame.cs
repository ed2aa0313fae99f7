using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Underlying network error on HTTP POST while sending.
    /// </summary>
    [Serializable]
    public sealed class HttpPostErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public HttpPostErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Constructs an HttpPostErrorFrame.
        /// </summary>
        /// <param name="error">The error cause of the HTTP post error.</param>
        public HttpPostErrorFrame(ErrorCause error)
            : this(0, error)
        {
        }

        /// <summary>
        /// Constructs an HttpPostErrorFrame.
        /// </summary>
        /// <param name="producerIdentity">Identity of the producer.</param>
        /// <param name="error">The error cause of the HTTP post error.</param>
        public HttpPostErrorFrame(
            ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.HttpPostError, error)
        {
        }
    }
}
