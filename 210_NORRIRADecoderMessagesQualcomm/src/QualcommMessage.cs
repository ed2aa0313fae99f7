/*
 * Roots the Qualcomm message hierarchy: IdentifyMessage routes a data frame by its second byte,
 * and the sealed parameterless DecodeMessage drives the virtual decode chain that subclasses
 * extend. Each override calls base first, so fields are read in class order, starting with the two
 * header bytes read here. IdentifyMessage also sets the relayed decoder root type and PayloadStart
 * in the shared identification context before it dispatches.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[MessagePath("Mode Reports;Qualcomm")]
	[Message(MessageIdentity.QualcommMessage)]
	[Serializable]
	[ParentMessage(0, typeof(DecodedMessage))]
	public class QualcommMessage : DecodedMessage
	{
		// The identities of the response messages the Qualcomm driver (029) waits for, under its names (each the
		// [Message] value of the message class it names).
		public const MessageIdentity CmStateFunctionalityQueryResponse = (MessageIdentity)0x43fb;
		public const MessageIdentity ModeChangeResponseReceived = MessageIdentity.MODE_CHANGE_RESPONSE;
		public const MessageIdentity NorriraPlmnGetResponseIdentity = MessageIdentity.QualcommNorriraPlmnGetResponse;
		public const MessageIdentity NorriraPlmnSetResponseIdentity = (MessageIdentity)21807;

		private byte norriraHeaderVersion;

		private NORRIRA.Decoder.Messages.Qualcomm.RequestResponseIndicator requestResponse;

		public byte NorriraHeaderVersion
		{
			get
			{
				return this.norriraHeaderVersion;
			}
			private set
			{
				this.norriraHeaderVersion = value;
			}
		}

		public NORRIRA.Decoder.Messages.Qualcomm.RequestResponseIndicator RequestResponse
		{
			get
			{
				return this.requestResponse;
			}
			private set
			{
				this.requestResponse = value;
			}
		}

		protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.NorriraHeaderVersion = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.RequestResponse = (NORRIRA.Decoder.Messages.Qualcomm.RequestResponseIndicator)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;
			if (dataFrame == null)
			{
				return null;
			}
			// Frames shorter than the two header bytes are not claimed, and returning null tells
			// the caller this type does not match.
			if (dataFrame.Length < 2)
			{
				return null;
			}
			context.SetActiveRelayedDecoderRootType(typeof(Layer3Message));
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length, false);
			}
			// The first byte is skipped here and read as NorriraHeaderVersion only when decoding,
			// so PayloadStart is bit 16 in every branch.
			cursor.BitPosition += 8;
			byte b = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
			context.PayloadStart = cursor.BitPosition;
			Message message;
			switch (b)
			{
				case 3:
				{
					// Value 3 hands the rest of the frame to the generic internal hierarchy
					// through the relayed hierarchy manager, with an Unknown-identity
					// QualcommMessage built for this frame given to its identification context.
					GenericInternalIdentificationContext genericInternalIdentificationContext = new GenericInternalIdentificationContext(context, QualcommMessage.CreateMessage(MessageIdentity.Unknown, frame));
					genericInternalIdentificationContext.PayloadStart = cursor.BitPosition;
					context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
					message = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, genericInternalIdentificationContext, typeof(GenericInternalMessage));
					break;
				}
				case 4:
					message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(QualcommApiMessage));
					break;
				default:
				{
					// The child key is a bool that is true only when the producer identity is not
					// 16388 and the byte is 1; QualcommDiagnosticsResponseMessage is registered
					// under false, so byte 2 from any producer, or byte 1 from producer 16388,
					// reaches it.
					bool flag = (ushort)frame.ProducerIdentity != 16388 && b == 1;
					message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(QualcommMessage), context, flag);
					break;
				}
			}
			Message message2 = message;
			if (message2 != null)
			{
				return message2;
			}
			return DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(QualcommMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new QualcommMessage(identity, frame);
		}

		protected QualcommMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}

		protected sealed override void DecodeMessage()
		{
			// Decoding runs once per instance, and IsDecoded is set only after the chain returns,
			// so a decode that throws runs again on the next call. Each run uses a fresh cursor at
			// bit 0, not the cursor from identification.
			if (base.IsDecoded)
			{
				return;
			}
			DataFrame dataFrame = (DataFrame)base.Frame;
			Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length, false);
			this.DecodeMessage(dataFrame, cursor, this.Context);
			base.IsDecoded = true;
		}
	}
}
