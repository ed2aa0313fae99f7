/*
 * Error frame tagged MessageIdentity.PingError that carries an ErrorCause. Each constructor chains
 * to the two-argument one, which passes everything to the base error frame.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using Business;
    using IdentityRepository;

    [Serializable]
    public sealed partial class PingErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// Records the producer as ProducerIdentity.Unknown. The empty constructor uses None and a
        /// null cause.
        /// </summary>
        public PingErrorFrame(ErrorCause error) : this(ProducerIdentity.Unknown, error)
        {
        }

        public PingErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        public PingErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.PingError, error)
        {
        }
    }
}
