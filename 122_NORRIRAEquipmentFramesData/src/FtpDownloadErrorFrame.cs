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
		/// Create FtpDownloadErrorFrame.
		/// </summary>
		/// <param name="error">The ErrorCause.</param>
		public FtpDownloadErrorFrame(ErrorCause error)
			: this(ProducerIdentity.TmInternalsProducer, error) 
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
