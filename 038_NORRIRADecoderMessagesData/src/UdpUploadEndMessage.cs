/*
 * Wraps a decoded UDP upload end frame as a data message reporting packet loss for the finished
 * upload. The factory narrows the frame with CheckFrame, the constructor passes it to the
 * DataObjectMessage base, and PacketLoss casts it back on each read.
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
	/// Describes a IP UDP Upload End Message
	/// </summary>
	[Serializable]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("UDP Upload End Message")]
    [MessageAttribute((MessageIdentity)483)]
    [ParentMessage(typeof(DataObjectMessage))]
	public class UdpUploadEndMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// A non-nullable double, so this message has no absent case for packet loss.
        /// </summary>
        public double PacketLoss
        {
            get
            {
                // Throws InvalidCastException if the base holds a different frame type.
                return ((UdpUploadEndFrame)Frame).PacketLoss;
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
			// `as` yields null for inputs that are not an ObjectFrame.
			return new UdpUploadEndMessage(identity, ObjectFrameHelpers.CheckFrame<UdpUploadEndFrame>(frame as ObjectFrame));
		}

		/// <summary>
		/// Protected, so CreateMessage is the entry point.
		/// </summary>
		protected UdpUploadEndMessage(MessageIdentity identity, DataObjectFrame frame)
			: base(identity, frame)
		{
		}
		
	}
}
