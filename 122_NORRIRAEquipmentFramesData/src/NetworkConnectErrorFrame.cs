/*
 * Error frame tagged MessageIdentity.NetworkConnectError that carries an ErrorCause. Each
 * constructor chains to the two-argument one, which forwards the producer, identity and cause to
 * the base error frame.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using Business;
    using IdentityRepository;

    [Serializable]
    public class NetworkConnectErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public NetworkConnectErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Records the producer as ProducerIdentity.Unknown, not the None used by the empty
        /// constructor.
        /// </summary>
        public NetworkConnectErrorFrame(ErrorCause error) : this(ProducerIdentity.Unknown, error)
        {
        }

        public NetworkConnectErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.NetworkConnectError, error)
        {
        }
    }
}
