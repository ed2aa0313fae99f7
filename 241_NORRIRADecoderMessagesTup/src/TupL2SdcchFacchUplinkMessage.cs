/*
 * Identifies an uplink SDCCH/FACCH frame. The payload starts at the current cursor position, the
 * direction is marked Uplink, and the frame is tried as an L2SdcchMessage through
 * Layer3Message.IdentifyMessage. When that returns null, a plain TupL2SdcchFacchUplinkMessage is
 * created. DecodeMessage adds nothing to the base decoding.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable]
	[Message(MessageIdentity.TupL2SdcchFacchUplink)]
	[ParentMessage((int) MessageIdentity.TupL2Sdcchmessage, typeof (TupMessage))]
	public partial class TupL2SdcchFacchUplinkMessage : TupMessage
	{
		/// <summary>
		/// The constructor is protected; IdentifyMessage gets its instance through CreateMessage.
		/// </summary>
		protected TupL2SdcchFacchUplinkMessage(MessageIdentity identity, Frame data) : base(identity, data) { }
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			Message message = (Message) null;
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
				throw new ArgumentNullException("cursor");
			Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(originalContext, TupL2SdcchFacchUplinkMessage.CreateMessage(MessageIdentity.TupL2SdcchFacchUplink, frame));
			((MessageIdentificationContext) identificationContext).PayloadStart = cursor.BitPosition;
			((MessageIdentificationContext) identificationContext).Direction = MessageDirection.Uplink;
			// Differs from the downlink variant only in identity, Uplink direction and fallback
			// type.
			message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (L2SdcchMessage));
			if (message == null)
				message = DecodedMessage.InternalCreateMessage(manager, (Frame) dataFrame, typeof (TupL2SdcchFacchUplinkMessage));
			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return (Message) new TupL2SdcchFacchUplinkMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// No header is parsed for this channel.
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
