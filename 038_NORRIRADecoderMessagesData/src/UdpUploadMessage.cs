/*
 * Wraps a decoded UDP upload frame as a data message reporting how much payload was sent. The
 * static factory narrows the frame with CheckFrame, the protected constructor stores it through
 * the DataObjectMessage base, and Sent reads it back.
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
	/// Describes a IP UDP Upload Message
	/// </summary>
	[Serializable]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("UDP Upload Message")]
    [MessageAttribute((MessageIdentity)482)]
    [ParentMessage(typeof(DataObjectMessage))]
	public class UdpUploadMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// Returns the frame's Payload; the TCP upload message exposes the same kind of value under
        /// the same name.
        /// </summary>
        public NORRIRA.Business.FileSize Sent
        {
            get
            {
                // The cast throws InvalidCastException if the stored frame is not a
                // UdpUploadFrame.
                return ((UdpUploadFrame)Frame).Payload;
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
			// A non-ObjectFrame input becomes null through `as` before CheckFrame.
			return new UdpUploadMessage(identity, ObjectFrameHelpers.CheckFrame<UdpUploadFrame>(frame as ObjectFrame));
		}

		/// <summary>
		/// Protected; instances come from CreateMessage.
		/// </summary>
		protected UdpUploadMessage(MessageIdentity identity, DataObjectFrame frame)
			: base(identity, frame)
		{
		}
		
	}
}
