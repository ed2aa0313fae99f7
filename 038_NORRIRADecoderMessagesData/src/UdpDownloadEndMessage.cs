/*
 * Turns a decoded UDP download end frame into a data message that reports the packet loss of the
 * finished download. CreateMessage checks and narrows the frame, the constructor hands it to the
 * DataObjectMessage base, and PacketLoss reads it back from there.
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
	/// Describes a UDP Download End Message
	/// </summary>
	[Serializable]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("UDP Download End Message")]
    [MessageAttribute((MessageIdentity)480)]
    [ParentMessage(typeof(DataObjectMessage))]
	public class UdpDownloadEndMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// A plain double, unlike the nullable packet loss on UdpDownloadMessage, so it cannot be
        /// null.
        /// </summary>
        public double PacketLoss
        {
            get
            {
                // The cast throws InvalidCastException if the stored frame is of another type.
                return ((UdpDownloadEndFrame)Frame).PacketLoss;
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
			// A non-ObjectFrame input becomes null via `as` before CheckFrame sees it.
			return new UdpDownloadEndMessage(identity, ObjectFrameHelpers.CheckFrame<UdpDownloadEndFrame>(frame as ObjectFrame));
		}

		/// <summary>
		/// Protected constructor; instances come from CreateMessage.
		/// </summary>
		protected UdpDownloadEndMessage(MessageIdentity identity, DataObjectFrame frame)
			: base(identity, frame)
		{
		}
		
	}
}
