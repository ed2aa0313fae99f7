/*
 * Identifies and decodes a downlink PCH frame in the same way as the AGCH and BCCH classes.
 * IdentifyMessage tries an ErrorUnknownPchReport for a frame of exactly two data elements.
 * Otherwise it skips a 32-bit preamble and tries an RrMessage, falling back to a plain
 * TupL2PchMessage. DecodeMessage parses the preamble into Header. It then copies the preamble's
 * downlink signalling counters and its directed-to-this-mobile flag into the decoder context.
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
	[ParentMessage((int) MessageIdentity.TupL2Pch, typeof (TupMessage))]
	[Message(MessageIdentity.TupL2PchMessage)]
	public class TupL2PchMessage : TupMessage
	{
		private IeTup_PCH_Preamble header;

		public IeTup_PCH_Preamble Header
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

		protected TupL2PchMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			Message message = (Message) null;
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
				throw new ArgumentNullException("cursor");
			Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(originalContext, TupL2PchMessage.CreateMessage(MessageIdentity.TupL2PchMessage, frame));
			((MessageIdentificationContext) identificationContext).Direction = MessageDirection.Downlink;
			// Frame size chooses the path. Two elements means there is no preamble to skip and the
			// error-report type is tried; any other size carries the preamble.
			if (dataFrame.Data.Count == 2)
			{
				((MessageIdentificationContext) identificationContext).PayloadStart = cursor.BitPosition;
				message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (ErrorUnknownPchReport));
			}
			else
			{
				// Skips 32 bits here, against 24 for BCCH and 16 for AGCH, so the payload start
				// differs per channel.
				cursor.BitPosition += 32;
				((MessageIdentificationContext) identificationContext).PayloadStart = cursor.BitPosition;
				message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (RrMessage));
			}
			if (message == null)
				message = DecodedMessage.InternalCreateMessage(manager, (Frame) dataFrame, typeof (TupL2PchMessage));
			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return (Message) new TupL2PchMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Header = new IeTup_PCH_Preamble();
			this.Header.Decode(frame, cursor, context);
			// The current and maximum downlink signalling counters are copied from the preamble,
			// each cast to uint.
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.CurrentDownlinkSignalingCounter, (uint) this.Header.DL_SignallingCounterCurrent);
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.MaxDownlinkSignalingCounter, (uint) this.Header.DL_SignallingCounterMax);
			// The flag is set only when directedToThisMs is exactly 1.
			context.SetInformationElementBoolean(DecoderContextInformationBoolean.MessageToThisMobile, this.Header.directedToThisMs == (byte) 1);
		}
	}
}
