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
		/// Create HttpGetErrorFrame.
		/// </summary>
		/// <param name="error">The ErrorCause.</param>
		public HttpGetErrorFrame(ErrorCause error)
			: this(ProducerIdentity.TmInternalsProducer, error) { }
		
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
