/*
 * Identifies the UMTS message carried inside a PC-generated frame. A layer 3 identification
 * context is set up before a child is looked up, and a generic instance of this class is returned
 * when no child matches.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(
		PcGeneratedLayer3Message.PcGeneratedDowngradeCategory.UmtsMessageSentFromOtherSystem,
		typeof(PcGeneratedLayer3Message))]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.Unknown)]
	[Serializable]
	public class UmtsMessageSentFromOtherSystem : PcGeneratedLayer3Message
	{
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame frame, MessageIdentificationContext originalContext)
		{
			var dataFrame = frame as DataFrame;
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length, false);
			}
			// The context holds an Unknown placeholder of this class, records the current bit
			// position as the payload start and sets the direction to cell-to-mobile for the child
			// lookup.
			var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
			context.PayloadStart = cursor.BitPosition;
			context.Direction = MessageDirection.CellToMobile;

			// Children are looked up under key 1, the HandoverToUtranCommand category; a null
			// result yields a plain UmtsMessageSentFromOtherSystem, so the frame is still
			// identified.
			Message message = InternalIdentifyMessage(manager, frame, cursor, typeof(UmtsMessageSentFromOtherSystem), context, 1);
			if (message == null)
			{
				message = InternalCreateMessage(manager, dataFrame, typeof(UmtsMessageSentFromOtherSystem));
			}
			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new UmtsMessageSentFromOtherSystem(identity, frame);
		}

		protected UmtsMessageSentFromOtherSystem(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
			return;
		}
	}
}
