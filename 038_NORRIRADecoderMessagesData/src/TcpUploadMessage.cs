/*
 * Presents a decoded TCP upload frame as a data message whose one property reports the payload
 * sent. CreateMessage narrows the raw frame to a TcpUploadFrame via CheckFrame, and the protected
 * constructor passes it to the DataObjectMessage base, from which Sent later reads.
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
	/// Describes a TCP Upload Message
	/// </summary>
	[Serializable]
	[ParentMessage(typeof(DataObjectMessage))]
    [MessageAttribute((MessageIdentity)555)]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("TCP Upload Message")]
	public class TcpUploadMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// Named Sent, but it returns the frame's Payload value unchanged, fetched from the frame
        /// on each access.
        /// </summary>
        public NORRIRA.Business.FileSize Sent
        {
            get
            {
                // Throws InvalidCastException if the base holds a frame that is not a
                // TcpUploadFrame.
                return ((TcpUploadFrame)Frame).Payload;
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
			// A frame that is not an ObjectFrame becomes null through `as` before reaching
			// CheckFrame.
			return new TcpUploadMessage(identity, ObjectFrameHelpers.CheckFrame<TcpUploadFrame>(frame as ObjectFrame));
		}

		/// <summary>
		/// Reachable only from this class and derived ones; CreateMessage is the path the code here
		/// uses.
		/// </summary>
		protected TcpUploadMessage(MessageIdentity identity, DataObjectFrame frame)
			: base(identity, frame)
		{
		}
		
	}
}
