using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// FtpDownloadErrorFrame.
	/// </summary>
	[Serializable]
    public sealed class FtpDownloadErrorFrame : DataObjectErrorFrame
    {
		/// <summary>
		/// An empty frame, to be read from a serialized frame.
		/// </summary>
		public FtpDownloadErrorFrame()
			: this(ProducerIdentity.None, null)
		{
		}

		/// <summary>
		/// Create FtpDownloadErrorFrame.
		/// </summary>
		/// <param name="error">The ErrorCause.</param>
		public FtpDownloadErrorFrame(ErrorCause error)
			: this(ProducerIdentity.None, error) 
        { 
            


        }
		
		/// <summary>
		/// Create FtpDownloadErrorFrame.
		/// </summary>
		/// <param name="producerIdentity">Producer of the message.</param>
		/// <param name="error">The ErrorCause.</param>
		public FtpDownloadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.FtpDownloadError, error) { }
    }
}
