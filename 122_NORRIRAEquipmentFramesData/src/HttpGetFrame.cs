using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// Sent when a piece of data has been downloaded
	/// </summary>
	[Serializable]
    public sealed class HttpGetFrame : DataPeriodicFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public HttpGetFrame()
            : this(ProducerIdentity.None, null)
        {
        }

		/// <summary>
		/// Create HttpGetFrame.
		/// </summary>	
		/// <param name="payload">Total size of received payload.</param>
        public HttpGetFrame(FileSize payload)
            : this(ProducerIdentity.None, payload) { }
		
		/// <summary>
		/// Create HttpGetFrame.
		/// </summary>	
		/// <param name="producerIdentity">Producer of the message.</param>
		/// <param name="payload">Total size of received payload.</param>
        public HttpGetFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.HttpGet, payload) { }
    }
}
