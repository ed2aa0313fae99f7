using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// Sent when a piece of email has been received
	/// </summary>
	[Serializable]
    public sealed class EmailReceiveFrame : DataPeriodicFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public EmailReceiveFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Create EmailReceiveFrame.
        /// </summary>	
        /// <param name="payload">Total size of received payload.</param>
        public EmailReceiveFrame(FileSize payload)
            : this(ProducerIdentity.None, payload) { }
        /// <summary>
        /// Create EmailReceiveFrame.
        /// </summary>	
        /// <param name="producerIdentity">Producer of the message.</param>
        /// <param name="payload">Total size of received payload.</param>
        public EmailReceiveFrame(ProducerIdentity producerIdentity,
            FileSize payload)
            : base(producerIdentity, MessageIdentity.EmailReceive, payload)
        { }
    }
}
