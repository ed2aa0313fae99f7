using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// Sent when there is an error receiving email
	/// </summary>
	[Serializable]
    public sealed class EmailReceiveErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public EmailReceiveErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Create EmailRceiveErrorFrame.
        /// </summary>
        /// <param name="error">The ErrorCause.</param>
        public EmailReceiveErrorFrame(ErrorCause error)
            : this(ProducerIdentity.None, error) { }
        /// <summary>
        /// Create EmailRceiveErrorFrame.
        /// </summary>
        /// <param name="producerIdentity">Producer of the message.</param>
        /// <param name="error">The ErrorCause.</param>
        public EmailReceiveErrorFrame(ProducerIdentity producerIdentity,
            ErrorCause error)
            : base(producerIdentity, MessageIdentity.EmailReceiveError, error)
        {
        }
    }
}
