using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// HttpGetErrorFrame.
	/// </summary>
	[Serializable]
    public sealed class HttpGetErrorFrame : DataObjectErrorFrame
    {
		/// <summary>
		/// An empty frame, to be read from a serialized frame.
		/// </summary>
		public HttpGetErrorFrame()
			: this(ProducerIdentity.None, null)
		{
		}

		/// <summary>
		/// Create HttpGetErrorFrame.
		/// </summary>
		/// <param name="error">The ErrorCause.</param>
		public HttpGetErrorFrame(ErrorCause error)
			: this(ProducerIdentity.None, error) { }
		
		/// <summary>
		/// Create HttpGetErrorFrame.
		/// </summary>
		/// <param name="producerIdentity">Producer of the message.</param>
		/// <param name="error">The ErrorCause.</param>
		public HttpGetErrorFrame(ProducerIdentity producerIdentity,
            ErrorCause error)
		: base(producerIdentity, MessageIdentity.HttpGetError, error) { }
    }
}
