/*
 * Decodes diagnostics responses in Qualcomm frames and picks a subclass for each one from a
 * command code byte. IdentifyMessage starts at bit 16, just past the two header bytes that
 * QualcommMessage.DecodeMessage reads, and derives the key that the hierarchy manager matches
 * against child [ParentMessage] values, falling back to this type when nothing matches.
 * DecodeMessage reads the same two header bytes through the base call and then the command code,
 * with a separate layout when the producer identity is 16388 and the next 16-bit word is 8186.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[MessagePath("Mode Reports;Qualcomm;Generic")]
	[Message(MessageIdentity.QualcommDiagnosticsResponseMessage)]
	[Serializable]
	[ParentMessage(false, typeof(QualcommMessage))]
	public class QualcommDiagnosticsResponseMessage : QualcommMessage
	{
		private byte? optionalCommandCode;

		private byte? optionalCommandCodeLow;

		private IeCdmaMtuQualcommLogRecordHeader optionalCdmaHeader;

		public byte? OptionalCommandCode
		{
			get
			{
				return this.optionalCommandCode;
			}
			private set
			{
				this.optionalCommandCode = value;
			}
		}

		public byte? OptionalCommandCodeLow
		{
			get
			{
				return this.optionalCommandCodeLow;
			}
			private set
			{
				this.optionalCommandCodeLow = value;
			}
		}

		public IeCdmaMtuQualcommLogRecordHeader OptionalCdmaHeader
		{
			get
			{
				return this.optionalCdmaHeader;
			}
			private set
			{
				this.optionalCdmaHeader = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Frames from producer 16388 carry a 16-bit little-endian word after the header, and
			// its value decides between reading the command byte at once and first decoding an
			// IeCdmaMtuQualcommLogRecordHeader.
			if ((ushort)frame.ProducerIdentity == 16388)
			{
				int num = (int)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (num != 8186)
				{
					this.OptionalCommandCode = new byte?(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
					return;
				}
				// In the 8186 layout the header type is decoded from bit 0 of the frame rather
				// than from the current position, so the cursor is rewound; OptionalCdmaHeader and
				// OptionalCommandCodeLow are set only in this branch and stay null otherwise,
				// while OptionalCommandCode is set on every path.
				cursor.BitPosition = 0;
				this.OptionalCdmaHeader = new IeCdmaMtuQualcommLogRecordHeader();
				this.OptionalCdmaHeader.Decode(frame, cursor, context);
				this.OptionalCommandCodeLow = new byte?(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				this.OptionalCommandCode = new byte?(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				return;
			}
			this.OptionalCommandCode = new byte?(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = (DataFrame)frame;
			Message message;
			byte b;
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length, false);
			}
			// Jumps past the two header bytes whatever position a supplied cursor held.
			cursor.BitPosition = 16;
			if ((ushort)frame.ProducerIdentity != 16388)
			{
				context.VendorFrameStart = cursor.BitPosition;
				b = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);
			}
			else
			{
				int num = (int)DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
				if (num != 8186)
				{
					// Here the key is the fixed value 16, not a byte from the frame, so the child
					// chosen does not depend on the frame contents past the 16-bit word.
					b = 16;
				}
				else
				{
					// Skips 72 bits past the 16-bit word, so the key byte is read from bit 104 (16
					// + 16 + 72) of the frame.
					cursor.BitPosition += 64;
					cursor.BitPosition += 8;
					b = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
				}
			}
			// Child types registered under this byte, such as 75 for the subsystem response, are
			// tried first; with no match an instance of this type is created.
			message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(QualcommDiagnosticsResponseMessage), context, b);
			Message message2 = message;
			if (message2 != null)
			{
				return message2;
			}
			return DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(QualcommDiagnosticsResponseMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new QualcommDiagnosticsResponseMessage(identity, frame);
		}

		protected QualcommDiagnosticsResponseMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
	}
}
