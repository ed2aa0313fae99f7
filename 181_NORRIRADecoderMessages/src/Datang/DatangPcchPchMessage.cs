/*
 * Decodes a downlink paging report that carries a WCDMA RRC PCCH message behind a 1-byte radio
 * bearer id and a 16-bit transport block count. DecodeMessage reads those two fields, while
 * IdentifyMessage skips them and identifies the rest as a PCCH downlink message.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Datang {
	[Serializable]
	[ParentMessage(2021, typeof(DatangReport))]
	[Message(MessageIdentity.DatangPcchPchMessage)]
	public class DatangPcchPchMessage : DatangReport {
		public byte RadioBearerId { get; private set; }
		public UInt16 NumberOfTransportBlocks { get; private set; }

		protected DatangPcchPchMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			RadioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumberOfTransportBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext) {
			DataFrame dataFrame = frame as DataFrame;
			// A null cursor is replaced by a new one built from the frame length, so
			// identification can run without a caller-supplied cursor.
			if (cursor == null) cursor = new Cursor<byte>(dataFrame.Length, false);
			Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Undefined, frame));
			// 24 bits is the 8-bit radio bearer id plus the 16-bit block count that DecodeMessage
			// reads, so the payload starts right after them.
			cursor.BitPosition = cursor.BitPosition + 24;
			context.PayloadStart = cursor.BitPosition;
			context.Direction = MessageDirection.Downlink;
			return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcPcchDownlinkMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame) {
			return new DatangPcchPchMessage(identity, frame);
		}
	}
}
