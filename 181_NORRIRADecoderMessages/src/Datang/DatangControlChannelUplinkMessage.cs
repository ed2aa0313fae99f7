/*
 * Decodes an uplink control-channel report that wraps a forwarded layer 3 message, and picks the
 * WCDMA RRC type of that relayed message. IdentifyMessage re-reads a 16-bit byte count just behind
 * the cursor and takes the radio bearer id from the first byte after it. It then jumps past that
 * block, skips the free header space and hands the rest to Layer3Message.IdentifyMessage.
 * DecodeMessage walks the same layout, stores the header and both lengths, and sets
 * context.PayloadStart.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Datang {
	/// <summary>
	/// This message is uplink message from MS.
	/// It is used to convey forwarded layer 3 messages on datang network.
	/// </summary>
	[Serializable]
	[ParentMessage(3005, typeof(DatangReport))]
	[Message(MessageIdentity.DatangControlChannelUplinkMessage)]
	public class DatangControlChannelUplinkMessage : DatangReport {
		#region Properties
		public IeCchUplinkHeader Header { get; private set; }
		public UInt16 PeerMessageLength { get; private set; }
		public UInt16 FreeHeaderSpaceLength { get; private set; }
		#endregion

		protected DatangControlChannelUplinkMessage(MessageIdentity identity, Frame data)
			: base(identity, data) {
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			// ParameterLength is used as a byte count, so the header decode is limited to
			// ParameterLength*8 bits (10 bytes gives 80 bits); the finally block pops the limit
			// even if decoding throws.
			cursor.PushBitLimit(ParameterLength * 8);
			try {
				IeCchUplinkHeader header = new IeCchUplinkHeader();
				header.Decode(frame, cursor, context);
				Header = header;
			}
			finally {
				cursor.PopBitLimit();
			}
			PeerMessageLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			FreeHeaderSpaceLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			cursor.PushBitLimit(FreeHeaderSpaceLength);
			try {
			}
			finally {
				cursor.PopBitLimit();
			}
			context.PayloadStart = cursor.BitPosition;
		}
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext) {
			DataFrame dataFrame = frame as DataFrame;
			Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Undefined, frame));
			// Steps back 16 bits to re-read the big-endian byte count; nextMessageStart is count*8
			// bits past it, so a count of 6 puts the length fields 48 bits on.
			cursor.BitPosition = cursor.BitPosition - 16;
			UInt16 numberOfBytes = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);
			int nextMessageStart = cursor.BitPosition + numberOfBytes * 8;
			byte radioBearerId = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
			cursor.BitPosition = nextMessageStart;
			UInt16 length = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);
			UInt16 freeHeaderSpaceLength = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);
			cursor.BitPosition += freeHeaderSpaceLength;
			context.PayloadStart = cursor.BitPosition;
			context.Direction = MessageDirection.Uplink;
			// With no bits left or a zero length there is nothing relayed to identify, so this
			// report itself is created.
			if (cursor.BitsLeft > 0 && length > 0) {
				return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, GetBaseTypeFromRadioBearerId(radioBearerId));
			}
			return DecodedMessage.InternalCreateMessage(manager, frame, typeof(DatangControlChannelUplinkMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data) {
			return new DatangControlChannelUplinkMessage(identity, data);
		}

		/// <summary>
		/// Bearer 0 maps to CCCH uplink, 36 to MCCH, and any other id to DCCH uplink.
		/// </summary>
		private static Type GetBaseTypeFromRadioBearerId(byte radioId) {
			switch (radioId) {
				case 0:
					return typeof(WcdmaRrcCcchUplinkMessage);
				case 36:
					return typeof(WcdmaRrcMcchMessage);
			}			
			return typeof(WcdmaRrcDcchUplinkMessage);
		}
	}
}
