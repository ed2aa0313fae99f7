/*
 * Identifies and decodes a downlink AGCH frame. IdentifyMessage skips a 16-bit preamble, marks the
 * payload start and tries the rest as an RrMessage through Layer3Message.IdentifyMessage. When
 * nothing matches, it falls back to a plain TupL2AgchMessage. DecodeMessage then reads the
 * preamble into Header and records in the decoder context whether the frame is addressed to this
 * mobile.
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
	[Message(MessageIdentity.TupL2AgchMessage)]
	[ParentMessage((int) MessageIdentity.TupL2Agch, typeof (TupMessage))]
	public class TupL2AgchMessage : TupMessage
	{
		/// <summary>
		/// Stays null until DecodeMessage runs, which is the only place it is set.
		/// </summary>
		private IeTup_AGCH_Preamble header;

		public IeTup_AGCH_Preamble Header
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

		protected TupL2AgchMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			Message message = (Message) null;
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
				throw new ArgumentNullException("cursor");
			Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(originalContext, TupL2AgchMessage.CreateMessage(MessageIdentity.TupL2AgchMessage, frame));
			// These 16 bits are the preamble that DecodeMessage parses into Header, so the relayed
			// layer 3 identification starts right after it.
			cursor.BitPosition += 16;
			((MessageIdentificationContext) identificationContext).PayloadStart = cursor.BitPosition;
			((MessageIdentificationContext) identificationContext).Direction = MessageDirection.Downlink;
			message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (RrMessage));
			if (message == null)
				message = DecodedMessage.InternalCreateMessage(manager, (Frame) dataFrame, typeof (TupL2AgchMessage));
			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return (Message) new TupL2AgchMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Header = new IeTup_AGCH_Preamble();
			this.Header.Decode(frame, cursor, context);
			// Only a directedToThisMs value of exactly 1 sets the flag; 0 or any other value
			// clears it.
			context.SetInformationElementBoolean(DecoderContextInformationBoolean.MessageToThisMobile, this.Header.directedToThisMs == (byte) 1);
		}
	}
}
