using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// FtpUploadErrorFrame.
	/// </summary>
	[Serializable]
    public sealed class FtpUploadErrorFrame : DataObjectErrorFrame
    {
		/// <summary>
		/// An empty frame, to be read from a serialized frame.
		/// </summary>
		public FtpUploadErrorFrame()
			: this(ProducerIdentity.None, null)
		{
		}

		/// <summary>
		/// Create FtpUploadErrorFrame.
		/// </summary>
		/// <param name="producerIdentity">Producer of the message.</param>
		/// <param name="error">The ErrorCause.</param>
		public FtpUploadErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.FtpUploadError, error) 
        { 


        }
    }
}
