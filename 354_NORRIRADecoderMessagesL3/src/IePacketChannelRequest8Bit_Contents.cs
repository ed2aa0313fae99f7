/*
 * Decodes an 8-bit packet channel request. Leading bits select one of several layouts, each with
 * its own fields and a random-bits element. The branch taken is recorded as a numeric selector.
 * After decoding, the cursor is rewound to where it began, and the same 8 bits are read again as
 * the raw messageContent byte. This way the cursor ends exactly 8 bits past its start, whichever
 * layout was parsed.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IePacketChannelRequest8Bit_Contents
	{
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class TagMULTISLOTCLASS
		{
			public byte multislotClass
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				multislotClass =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
			}

		}

		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class TagNUMBLOCKS
		{
			public byte numberOfBlocks
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				numberOfBlocks =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			}

		}

		public byte messageContent
		{
			get;
			internal set;
		}
		public byte selector
		{
			get;
			internal set;
		}
		public IePacketChannelRequest8Bit_Contents.TagMULTISLOTCLASS OptionalMULTISLOTCLASS
		{
			get;
			internal set;
		}
		public IePacketChannelRequest8Bit_Contents.TagNUMBLOCKS OptionalNUMBLOCKS
		{
			get;
			internal set;
		}
		public IePacketChannelRequest8Bit_Contents_RandomBits Optionalrb
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Start position, kept for the rewind at the end.
			int pos = cursor.BitPosition;
			uint r;

			// Initial value before the branch chain. Each branch below assigns its own selector.
			selector = 63;

			// Layout "1": a 5-bit multislot class, then random bits decoded with the next 2-bit
			// value passed as the extra argument.
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				selector = 1;

				IePacketChannelRequest8Bit_Contents.TagMULTISLOTCLASS optionalMULTISLOTCLASS = null;
				optionalMULTISLOTCLASS = new IePacketChannelRequest8Bit_Contents.TagMULTISLOTCLASS();
				optionalMULTISLOTCLASS.Decode(frame, cursor, context);
				OptionalMULTISLOTCLASS = optionalMULTISLOTCLASS;

				IePacketChannelRequest8Bit_Contents_RandomBits optionalrb = null;
				optionalrb = new IePacketChannelRequest8Bit_Contents_RandomBits();
				// The argument is evaluated before Decode runs, so those 2 bits are consumed first
				// and the random bits start after them.
				optionalrb.Decode(frame, cursor, context, (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
				Optionalrb = optionalrb;
			}
			else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				// Reached with bits "00": a 3-bit block count, then random bits given the next
				// 3-bit value.
				selector = 0;

				IePacketChannelRequest8Bit_Contents.TagNUMBLOCKS optionalNUMBLOCKS = null;
				optionalNUMBLOCKS = new IePacketChannelRequest8Bit_Contents.TagNUMBLOCKS();
				optionalNUMBLOCKS.Decode(frame, cursor, context);
				OptionalNUMBLOCKS = optionalNUMBLOCKS;

				IePacketChannelRequest8Bit_Contents_RandomBits optionalrb = null;
				optionalrb = new IePacketChannelRequest8Bit_Contents_RandomBits();
				optionalrb.Decode(frame, cursor, context, (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				Optionalrb = optionalrb;
			}
			else if ((r = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) <= 4 || r == 7)
			{
				// Bits "01" followed by a 3-bit r of 0..4 or 7 give selector 8 + r, for example r
				// = 3 gives 11. The random bits then get the next 3-bit value.
				selector = (byte) (8 + r);

				IePacketChannelRequest8Bit_Contents_RandomBits optionalrb = null;
				optionalrb = new IePacketChannelRequest8Bit_Contents_RandomBits();
				optionalrb.Decode(frame, cursor, context, (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				Optionalrb = optionalrb;
			}
			else
			{
				// Only r = 5 or 6 reaches here. One more bit picks the variant: selector = 16 + 2r
				// + chooser. For example, r = 5 with chooser 1 gives 16 + 10 + 1 = 27, and r = 6
				// with chooser 0 gives 28.
				uint chooser = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				selector = (byte) (16 + (r << 1) + chooser);

				IePacketChannelRequest8Bit_Contents_RandomBits optionalrb = null;
				optionalrb = new IePacketChannelRequest8Bit_Contents_RandomBits();
				optionalrb.Decode(frame, cursor, context, (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
				Optionalrb = optionalrb;
			}

			// Rewinds so messageContent holds the full 8 bits from the start, overlapping every
			// field parsed above. It also fixes the final cursor at start + 8.
			cursor.BitPosition = pos;
			messageContent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

	}
	#pragma warning restore
}
