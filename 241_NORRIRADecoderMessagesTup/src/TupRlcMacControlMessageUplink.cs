/*
 * Identifies and decodes uplink RLC/MAC control messages in a TUP frame. It mirrors the downlink
 * handling, but uses the uplink MAC header, the Forward direction and GprsRlcMacUplinkMessage as
 * the root for Layer 3 identification. The header is decoded twice. The first decode only
 * positions the cursor for identification. The second, in DecodeMessage, is kept in Header.
 */
namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.IdentityRepository;

	[Serializable]
	[Message(MessageIdentity.TUP_RLC_MAC_CONTROL_UP)]
	[ParentMessage(300, typeof(TupMessage))]
	public class TupRlcMacControlMessageUplink : TupMessage
	{
		private IeMacHeaderUL header;

		public IeMacHeaderUL Header
		{
			get
			{
				return this.header;
			}

			private set
			{
				this.header = value;
			}
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			Message result = null;
			DataFrame dataFrame = frame as DataFrame;

			if (cursor != null)
			{
				Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TUP_RLC_MAC_CONTROL_UP, frame));
				IeMacHeaderUL header = new IeMacHeaderUL();
				// This decode serves only to advance the cursor past the header, so it uses a
				// fresh DecoderContext and the decoded header is dropped.
				header.Decode(dataFrame, cursor, new DecoderContext());
				context.PayloadStart = cursor.BitPosition;
				context.Direction = MessageDirection.Forward;
				result = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(GprsRlcMacUplinkMessage));

				if (null == result)
				{
					// Reached when Layer 3 identification returns null, so the frame is still
					// decoded as this generic uplink control message.
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TupRlcMacControlMessageUplink));
				}
			}
			else
			{
				throw new ArgumentNullException("cursor");
			}

			return result;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new TupRlcMacControlMessageUplink(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base part is decoded first, and the header is read from wherever the cursor is
			// left.
			base.DecodeMessage(frame, cursor, context);
			this.Header = new IeMacHeaderUL();
			this.Header.Decode(frame, cursor, context);
		}

		protected TupRlcMacControlMessageUplink(MessageIdentity identity, Frame frame)
		: base(identity, frame)
		{
			return;
		}
	}
}
