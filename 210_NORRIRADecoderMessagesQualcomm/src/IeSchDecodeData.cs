using System;
using System.CodeDom.Compiler;
using System.Collections;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSchDecodeData
	{
		private ushort t1;

		private byte t2;

		private byte t3;

		private IeGsmBsic_6bit bsic;

		public ushort T1
		{
			get
			{
				return t1;
			}
			internal set
			{
				t1 = value;
			}
		}

		public byte T2
		{
			get
			{
				return t2;
			}
			internal set
			{
				t2 = value;
			}
		}

		public byte T3
		{
			get
			{
				return t3;
			}
			internal set
			{
				t3 = value;
			}
		}

		public IeGsmBsic_6bit Bsic
		{
			get
			{
				return bsic;
			}
			internal set
			{
				bsic = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ushort lhs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ushort rhs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			int num;
			checked
			{
				num = lhs << 16;
			}
			num += rhs;
			BitArray bitArray = new BitArray(BitConverter.GetBytes(num));
			int num3 = (bitArray[23] ? 1 : 0);
			checked
			{
				num3 |= (bitArray[8] ? 1 : 0) << 1;
				num3 |= (bitArray[9] ? 1 : 0) << 2;
				num3 |= (bitArray[10] ? 1 : 0) << 3;
				num3 |= (bitArray[11] ? 1 : 0) << 4;
				num3 |= (bitArray[12] ? 1 : 0) << 5;
				num3 |= (bitArray[13] ? 1 : 0) << 6;
				num3 |= (bitArray[14] ? 1 : 0) << 7;
				num3 |= (bitArray[15] ? 1 : 0) << 8;
				num3 |= (bitArray[0] ? 1 : 0) << 9;
				num3 |= (bitArray[1] ? 1 : 0) << 10;
				T1 = (ushort)num3;
				num3 = 0;
				int num4 = (bitArray[18] ? 1 : 0);
				num4 |= (bitArray[19] ? 1 : 0) << 1;
				num4 |= (bitArray[20] ? 1 : 0) << 2;
				num4 |= (bitArray[21] ? 1 : 0) << 3;
				num4 |= (bitArray[22] ? 1 : 0) << 4;
				num3 = num4;
				T2 = (byte)num3;
				num4 = 0;
				num4 |= (bitArray[24] ? 1 : 0);
				num4 |= (bitArray[16] ? 1 : 0) << 1;
				num4 |= (bitArray[17] ? 1 : 0) << 2;
				num3 = num4;
				T3 = (byte)num3;
				cursor.BitPosition -= 16;
				IeGsmBsic_6bit val = new IeGsmBsic_6bit();
				val.Decode(frame, cursor, context);
				Bsic = val;
				cursor.BitPosition += 10;
			}
		}
	}
}
