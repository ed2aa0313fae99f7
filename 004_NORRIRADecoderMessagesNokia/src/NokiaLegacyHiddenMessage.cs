// $codepro.audit.disable logExceptions, unusedMethod
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[Message(MessageIdentity.NokiaLegacyHiddenMessage)]
	[MessagePath(@"Mode Reports;Nokia")]
	[ParentMessage((int) 2, typeof(NokiaLegacyMessage))]
	public class NokiaLegacyHiddenMessage : DecodedMessage
	{
		private byte m_NasMsgL3Format1;
		private byte m_CnDomainId;

		#region Explicit Properties
		public byte NasMsgL3Format1
		{
			get { return m_NasMsgL3Format1; }
			private set { m_NasMsgL3Format1 = value; }
		}

		public byte CnDomainId
		{
			get { return m_CnDomainId; }
			private set { m_CnDomainId = value; }
		}
		#endregion

		#region Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			DataFrame dataFrame = frame as DataFrame;
			if (cursor is null)
			{
				cursor = new Cursor<byte>(dataFrame.Length);
			}

			// Skips the two bytes that DecodeMessage later reads as NasMsgL3Format1 and
			// CnDomainId, so Layer 3 identification starts at the embedded message.
			cursor.BitPosition += 2 * 8;
			// move the start of the payload forward so that the trace recognition works properly
			originalContext.PayloadStart = cursor.BitPosition;
			// The identification context carries a NokiaLegacyHiddenMessage built from the same
			// frame as its parent.
			Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaLegacyHiddenMessage, frame));
			Message message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(UmtsLayer3Message));
			Layer3Message layer3Message = message as Layer3Message;
			// A result that is not a Layer3Message, including null, is returned unchanged.
			if (layer3Message is null)
			{
				return message;
			}

			// MM control or unknown-protocol payloads are reported as NokiaHiddenNasMessage
			// instead of the identified Layer 3 message; every other protocol keeps the Layer 3
			// result.
			if (layer3Message.Protocol == Layer3Protocol.MmControl || layer3Message.Protocol == Layer3Protocol.Unknown)
			{
				return InternalCreateMessage(manager, frame, typeof(NokiaHiddenNasMessage));
			}

			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NokiaLegacyHiddenMessage(identity, frame);
		}

		protected sealed override void DecodeMessage()
		{
			// The IsDecoded flag makes decoding run once, and the new cursor starts at the frame
			// start, so the two header bytes skipped during identification are read here.
			if (!IsDecoded)
			{
				DataFrame dataFrame = Frame as DataFrame;
				Cursor cursor = new Cursor<byte>(dataFrame.Length);
				DecodeMessage(dataFrame, cursor, Context);
				IsDecoded = true;
			}
		}

		protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Reads two consecutive bytes, each advancing the cursor by 8 bits; overrides call
			// this base first and continue decoding from where the cursor stops.
			NasMsgL3Format1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CnDomainId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NokiaLegacyHiddenMessage"/> class.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="frame">The frame.</param>
		protected NokiaLegacyHiddenMessage(MessageIdentity identity, Frame frame)
		: base(identity, frame)
		{ }
		#endregion
	}
}
