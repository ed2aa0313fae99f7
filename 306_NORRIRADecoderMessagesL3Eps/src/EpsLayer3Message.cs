/*
 * Picks and decodes EPS layer 3 messages from the 4 bits in the low half of the byte at the
 * cursor. Identification uses that value to choose a subclass and falls back to this class, while
 * decoding stores the same value as ProtocolDiscriminator; both leave the cursor where it started.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

using EpsLayer3Message = NORRIRA.Decoder.Messages.L3Eps.EpsLayer3Message;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable()]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.L3EpsLayer3MessageId), ParentMessage(0, typeof(Decoder.Messages.L3.Layer3Message))]
	public class EpsLayer3Message : Decoder.Messages.L3.Layer3Message
	{

        private byte ay;

        public byte ProtocolDiscriminator
        {


			get
			{
				return ay;
			}


			private set
			{
                ay = value;
			}
		}

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			DataFrame data = frame as DataFrame;

			if ((cursor == null))
			{
				// With no cursor given, one is made over the whole frame.
				cursor = new NORRIRA.DataModel.Cursor<byte>(data.Length, false);
			}

			cursor.BitPosition += 4;

			// For example, if the byte at the cursor is 0x27, msgId is 7.
			int msgId = (int)DataBitConverter.ToUInt32BigEndian(data.Data, cursor, 4);

			// Stepping back 8 bits undoes both the skip and the 4-bit read, so the cursor is
			// unchanged.
			cursor.BitPosition -= 8;

			NORRIRA.DataModel.Message theMessage = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(EpsLayer3Message), context, msgId);

			// No subclass matched msgId, so a plain EpsLayer3Message is created.
			if (theMessage == null)
			{
				theMessage = DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsLayer3Message));
			}

			return theMessage;
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new EpsLayer3Message(identity, frame);
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			cursor.BitPosition += 4;

			ProtocolDiscriminator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

			// Rewinding lets subclasses such as MacUlschPdu decode their header from the same
			// position.
			cursor.BitPosition -= 8;
		}

		protected EpsLayer3Message(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) : base(identity, frame)
		{
		}
	}
}
