/*
 * Identifies and decodes a downlink BCCH frame. IdentifyMessage chooses the layer 3 target by
 * frame size. A frame of exactly two data elements is tried as an ErrorUnknownBcchReport from the
 * current position, and any other frame is tried as an RrMessage after a 24-bit preamble. If
 * neither yields a message, a plain TupL2BcchMessage is created. DecodeMessage reads the preamble
 * into Header and stores its channel number in the decoder context.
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
	[Message(MessageIdentity.TupL2BcchMessage)]
	[ParentMessage((int) MessageIdentity.TupL2Bcchmessage, typeof (TupMessage))]
	public class TupL2BcchMessage : TupMessage
	{
		private IeTup_BCCH_Preamble header;

		public IeTup_BCCH_Preamble Header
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

		protected TupL2BcchMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			Message message = (Message) null;
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
				throw new ArgumentNullException("cursor");
			Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(originalContext, TupL2BcchMessage.CreateMessage(MessageIdentity.TupL2BcchMessage, frame));
			((MessageIdentificationContext) identificationContext).Direction = MessageDirection.Downlink;
			// Needs frame to be a DataFrame, since the as cast above gives null otherwise. With
			// exactly two elements nothing is skipped, and PayloadStart stays at the current
			// position.
			if (dataFrame.Data.Count == 2)
			{
				((MessageIdentificationContext) identificationContext).PayloadStart = cursor.BitPosition;
				message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (ErrorUnknownBcchReport));
			}
			else
			{
				// Skips the 24-bit preamble so that PayloadStart lands on the layer 3 payload.
				cursor.BitPosition += 24;
				((MessageIdentificationContext) identificationContext).PayloadStart = cursor.BitPosition;
				message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (RrMessage));
			}
			if (message == null)
				message = DecodedMessage.InternalCreateMessage(manager, (Frame) dataFrame, typeof (TupL2BcchMessage));
			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return (Message) new TupL2BcchMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Header = new IeTup_BCCH_Preamble();
			this.Header.Decode(frame, cursor, context);
			// Stored under MessageChannelNumber, cast to uint, after the preamble has been read.
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, (uint) this.Header.channelNumber.ChannelNumber);
		}
	}
}
