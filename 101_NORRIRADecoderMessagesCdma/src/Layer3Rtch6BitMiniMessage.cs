/*
 * Decodes the header of a 6-bit mini message on the reverse traffic channel, which sits under
 * CdmaLayer3Message. IdentifyMessage peeks past the leading fields to read the 6-bit message type
 * and uses it to choose a registered subclass. DecodeMessage then reads the header fields in order
 * after the base class has decoded its part. Protocol always reports Rtch.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Mini message type used by 6-bit mini messages in the RTCH.
	/// </summary>
	[MessageAttribute(MessageIdentity.NotSpecified)]
    [ParentMessageAttribute(true, typeof(CdmaLayer3Message))]
    [MessagePathAttribute("Layer 3 Messages;CDMA;RTCH")]
    [Serializable]
	public class Layer3Rtch6BitMiniMessage : CdmaLayer3Message
	{
		#region Message identification

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
		    DataFrame df = frame as DataFrame;
			if (null == cursor)
				throw new ArgumentNullException("cursor");

            // Skips the five bits that DecodeMessage later reads as AckSeq (2), MsgSeq (2) and
            // AckReq (1), so this 6-bit read lands on the bits that become MessageCode, giving a
            // value from 0 to 63.
            cursor.BitPosition += 5;
		    byte messageType = (byte) DataBitConverter.ToUInt32BigEndian(df.Data, cursor, 6);

            // The 6-bit type is the key for finding a registered subclass; when none matches, null
            // comes back and a plain Layer3Rtch6BitMiniMessage is created instead.
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(Layer3Rtch6BitMiniMessage), 
                                                                     context, messageType);

			if (null == message)
				message = DecodedMessage.InternalCreateMessage(manager, df, typeof(Layer3Rtch6BitMiniMessage));

			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new Layer3Rtch6BitMiniMessage(identity, frame);
		}

		protected Layer3Rtch6BitMiniMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		#endregion

        #region Message properties

        /// <summary>
        /// Acknowledgement sequence of the message.
        /// </summary>
        public byte AckSeq
        {
            get { return ackSeq; }
            private set { ackSeq = value; }
        }

        /// <summary>
        /// Message sequence of the message.
        /// </summary>
        public byte MsgSeq
        {
            get { return msgSeq; }
            private set { msgSeq = value; }
        }

        /// <summary>
        /// Acknowledgement request.
        /// </summary>
        public byte AckReq
        {
            get { return ackReq; }
            private set { ackReq = value; }
        }

        /// <summary>
        /// Message code.
        /// </summary>
        public byte MessageCode
        {
            get { return messageCode; }
            private set { messageCode = value; }
        }

		/// <summary>
		/// Gets the protocol.
		/// </summary>
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.Rtch;
			}
		}

		#endregion

		#region Decoding

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Reads 11 bits after the base header, 2+2+1+6, in this fixed order; the widths must
			// stay in step with the 5-bit skip in IdentifyMessage.
			base.DecodeMessage(frame, cursor, context);

			AckSeq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

			MsgSeq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

			AckReq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            MessageCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		}

        #endregion 

	    /// <summary>
	    /// Backing fields for the header values; within this class only DecodeMessage assigns them,
	    /// through the private setters.
	    /// </summary>
	    private byte ackSeq;
	    private byte msgSeq;
	    private byte ackReq;
	    private byte messageCode;
	}
}
