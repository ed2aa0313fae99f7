/*
 * Identifies a downlink SDCCH/FACCH frame by handing it, without skipping any bits, to
 * Layer3Message.IdentifyMessage with the L2SdcchMessage type. When no message is returned, it
 * falls back to a plain TupL2SdcchFacchDownlinkMessage. There is no preamble, so DecodeMessage
 * only runs the base decoding.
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
	[ParentMessage((int) MessageIdentity.TupL2SdcchDownlink, typeof (TupMessage))]
	[Message(MessageIdentity.TupL2SdcchFacchDownlink)]
	public class TupL2SdcchFacchDownlinkMessage : TupMessage
	{
		protected TupL2SdcchFacchDownlinkMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			Message message = (Message) null;
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
				throw new ArgumentNullException("cursor");
			// The context wraps a fresh instance from CreateMessage. PayloadStart is then the
			// cursor position as received, because this channel has no preamble to skip.
			Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(originalContext, TupL2SdcchFacchDownlinkMessage.CreateMessage(MessageIdentity.TupL2SdcchFacchDownlink, frame));
			((MessageIdentificationContext) identificationContext).PayloadStart = cursor.BitPosition;
			((MessageIdentificationContext) identificationContext).Direction = MessageDirection.Downlink;
			message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (L2SdcchMessage));
			if (message == null)
				message = DecodedMessage.InternalCreateMessage(manager, (Frame) dataFrame, typeof (TupL2SdcchFacchDownlinkMessage));
			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return (Message) new TupL2SdcchFacchDownlinkMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Nothing beyond the base TupMessage fields is read, unlike AGCH, BCCH and PCH, which
			// also decode a header.
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
