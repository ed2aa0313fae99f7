/*
 * Wraps a decoded TCP upload error frame as a data message and exposes its error cause as a
 * read-only property. A static factory narrows the incoming frame and hands it to the protected
 * constructor, which passes identity and frame to the DataObjectMessage base; the property later
 * reads straight from that stored frame.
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
	/// Describes a TCP Upload Error Message
	/// </summary>
	[Serializable]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("TCP Upload Error Message")]
    [MessageAttribute((MessageIdentity)556)]
    [ParentMessage(typeof(DataObjectMessage))]
	public class TcpUploadErrorMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// The error cause is read from the frame on every access rather than copied into the
        /// message.
        /// </summary>
        public NORRIRA.Business.ErrorCause Error
        {
            get
            {
                // The cast throws InvalidCastException if the stored frame is some other type.
                return ((TcpUploadErrorFrame)Frame).Error;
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
			// The `as` cast gives null instead of throwing when frame is not an ObjectFrame;
			// whatever CheckFrame returns is what reaches the base constructor.
			return new TcpUploadErrorMessage(identity, ObjectFrameHelpers.CheckFrame<TcpUploadErrorFrame>(frame as ObjectFrame));
		}

		/// <summary>
		/// Protected, so outside code creates instances through CreateMessage rather than directly.
		/// </summary>
		protected TcpUploadErrorMessage(MessageIdentity identity, DataObjectFrame frame)
			: base(identity, frame)
		{
		}
		
	}
}
