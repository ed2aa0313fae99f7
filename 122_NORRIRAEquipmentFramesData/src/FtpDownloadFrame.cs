using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// Sent when a piece of data has been downloaded
	/// </summary>
	[Serializable]
	public sealed class FtpDownloadFrame : DataPeriodicFrame
	{
		/// <summary>
		/// An empty frame, to be read from a serialized frame.
		/// </summary>
		public FtpDownloadFrame()
			: this(ProducerIdentity.None, null)
		{
		}

		/// <summary>
		/// Create FtpDownloadFrame.
		/// </summary>	
		/// <param name="producerIdentity">Producer of the message.</param>
		/// <param name="payload">Total size of received payload.</param>
		public FtpDownloadFrame(ProducerIdentity producerIdentity, FileSize payload)
			: base(producerIdentity, MessageIdentity.FtpDownload, payload) 
        {
            
        }
	}
}
