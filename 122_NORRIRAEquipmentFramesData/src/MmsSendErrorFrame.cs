/*
 * Error frame tagged MessageIdentity.MmsSendError that carries an ErrorCause. Each constructor
 * chains to the two-argument one, which passes the producer, identity and cause to the base error
 * frame.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using Business;
    using IdentityRepository;

    [Serializable]
    public class MmsSendErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public MmsSendErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Records the producer as ProducerIdentity.Unknown. The empty constructor uses None
        /// instead.
        /// </summary>
        public MmsSendErrorFrame(ErrorCause error)
            : this(ProducerIdentity.Unknown, error)
        {
        }

        public MmsSendErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.MmsSendError, error)
        {
        }
    }
}
