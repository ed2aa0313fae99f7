/*
 * Error frame tagged MessageIdentity.MmsReceiveError that carries an ErrorCause. Each constructor
 * chains to the two-argument one, which hands the producer, identity and cause to the base error
 * frame.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using Business;
    using IdentityRepository;

    [Serializable]
    public class MmsReceiveErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public MmsReceiveErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Records the producer as ProducerIdentity.Unknown, unlike the empty constructor, which
        /// uses None.
        /// </summary>
        public MmsReceiveErrorFrame(ErrorCause error) : this(ProducerIdentity.Unknown, error)
        {
        }

        public MmsReceiveErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.MmsReceiveError, error)
        {
        }
    }
}
