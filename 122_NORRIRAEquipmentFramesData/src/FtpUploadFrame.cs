using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
	/// <summary>
	/// Sent when a piece of data has been uploaded
	/// </summary>
	[Serializable]
    public sealed class FtpUploadFrame : DataPeriodicFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public FtpUploadFrame()
            : this(ProducerIdentity.None, null)
        {
        }

		/// <summary>
		/// Create FtpUploadFrame.
		/// </summary>	
		/// <param name="payload">Total size of sent payload.</param>
        public FtpUploadFrame(FileSize payload)
            : this(ProducerIdentity.None, payload) { }
		
		/// <summary>
		/// Create FtpUploadFrame.
		/// </summary>	
		/// <param name="producerIdentity">Producer of the message.</param>
		/// <param name="payload">Total size of sent payload.</param>
        public FtpUploadFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.FtpUpload, payload) { 

        }
    }
}
