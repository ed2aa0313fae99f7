using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// EmailSendErrorFrame.
	/// </summary>
	[Serializable]
    public sealed class EmailSendErrorFrame : DataObjectErrorFrame
    {
		/// <summary>
		/// An empty frame, to be read from a serialized frame.
		/// </summary>
		public EmailSendErrorFrame()
			: this(ProducerIdentity.None, null)
		{
		}

		/// <summary>
		/// Create EmailSendErrorFrame.
		/// </summary>
		/// <param name="error">The ErrorCause.</param>
		public EmailSendErrorFrame(ErrorCause error)
			: this(ProducerIdentity.None, error) 
        { 


        }
		
		/// <summary>
		/// Create EmailSendErrorFrame.
		/// </summary>
		/// <param name="producerIdentity">Producer of the message.</param>
		/// <param name="error">The ErrorCause.</param>
		public EmailSendErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.EmailSendError, error) { }
    }
}
