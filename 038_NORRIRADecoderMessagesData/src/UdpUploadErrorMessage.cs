/*
 * Presents a decoded UDP upload error frame as a data message with its error cause. CreateMessage
 * narrows the frame to a UdpUploadErrorFrame via CheckFrame and constructs the message from it.
 * Error then casts the stored frame back on each access.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Describes a Udp Upload Error Message
	/// </summary>
	[Serializable]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("UDP Upload Error Message")]
    [MessageAttribute((MessageIdentity)481)]
    [ParentMessage(typeof(DataObjectMessage))]
	public partial class UdpUploadErrorMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// The cause is not cached; each call reads it from the frame.
        /// </summary>
        public NORRIRA.Business.ErrorCause Error
        {
            get
            {
                // An unexpected frame type makes this cast throw InvalidCastException.
                return ((UdpUploadErrorFrame)Frame).Error;
            }
        }

        #endregion

		/// <summary>
		/// Creates a message
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="frame"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			// The `as` cast hands null to CheckFrame when frame is not an ObjectFrame.
			return new UdpUploadErrorMessage(identity, ObjectFrameHelpers.CheckFrame<UdpUploadErrorFrame>(frame as ObjectFrame));
		}
		
	}
}
