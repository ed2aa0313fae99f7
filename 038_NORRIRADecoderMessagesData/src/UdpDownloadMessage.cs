/*
 * Exposes a decoded UDP download frame as a data message with the received payload and optional
 * jitter and packet-loss figures. CreateMessage narrows the frame to a UdpDownloadFrame, the
 * constructor stores it through the DataObjectMessage base, and each property casts it back on
 * read.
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
	/// Describes a Udp Download Message
	/// </summary>
	[Serializable]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("UDP Download Message")]
    [MessageAttribute((MessageIdentity)479)]
    [ParentMessage(typeof(DataObjectMessage))]
	public class UdpDownloadMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// Returns the frame's Payload under the name Received.
        /// </summary>
        public NORRIRA.Business.FileSize Received
        {
            get
            {
                return ((UdpDownloadFrame)Frame).Payload;
            }
        }



        /// <summary>
        /// Nullable, so callers must handle null, which comes straight from the frame.
        /// </summary>
        public Double? OptionalJitter
        {
            get
            {
                return ((UdpDownloadFrame)Frame).OptionalJitter;
            }
        }



        /// <summary>
        /// Nullable as well, unlike the plain double on UdpDownloadEndMessage.
        /// </summary>
        public Double? OptionalPacketLoss
        {
            get
            {
                // Returned unchanged; nothing here substitutes a default for null.
                return ((UdpDownloadFrame)Frame).OptionalPacketLoss;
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
			// `as` turns a non-ObjectFrame argument into null before CheckFrame.
			return new UdpDownloadMessage(identity, ObjectFrameHelpers.CheckFrame<UdpDownloadFrame>(frame as ObjectFrame));
		}

		/// <summary>
		/// Protected; creation goes through CreateMessage.
		/// </summary>
		protected UdpDownloadMessage(MessageIdentity identity, DataObjectFrame frame)
			: base(identity, frame)
		{
		}
		
	}
}
