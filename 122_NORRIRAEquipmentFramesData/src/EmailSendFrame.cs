using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// Sent when a piece of email has been sent
	/// </summary>
	[Serializable]
    public sealed class EmailSendFrame : DataPeriodicFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public EmailSendFrame()
            : this(ProducerIdentity.None, null)
        {
        }

		/// <summary>
		/// Create EmailSendFrame.
		/// </summary>	
		/// <param name="payload">Total size of sent payload.</param>
        public EmailSendFrame(FileSize payload)
            : this(ProducerIdentity.None, payload) { }
		
		/// <summary>
		/// Create EmailSendFrame.
		/// </summary>	
		/// <param name="producerIdentity">Producer of the message.</param>
		/// <param name="payload">Total size of sent payload.</param>
        public EmailSendFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.EmailSend, payload) { }
    }
}
