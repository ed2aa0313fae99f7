/*
 * Error frame tagged MessageIdentity.IPSnifferError that carries an ErrorCause. Each constructor
 * chains to the two-argument one, so the base error frame holds the producer, identity and cause.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using Business;
    using IdentityRepository;

    [Serializable]
    public sealed class IPSnifferErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public IPSnifferErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Uses ProducerIdentity.Unknown, while the empty constructor uses ProducerIdentity.None
        /// and a null cause.
        /// </summary>
        public IPSnifferErrorFrame(ErrorCause error) : this(ProducerIdentity.Unknown, error)
        {
        }

        public IPSnifferErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.IPSnifferError, error)
        {
        }
    }
}
