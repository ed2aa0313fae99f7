using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQualcommLteTxPower10Bit
	{
		private ushort rawTxPower;

		public ushort RawTxPower
		{
			get
			{
				return rawTxPower;
			}
			internal set
			{
				rawTxPower = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			RawTxPower = (ushort)frame.Data.ToUInt32BigEndian(cursor, 10);
		}

		public double ValuedBm
		{
			get
			{
				return -70.0 + (double)RawTxPower * 0.1;
			}
		}
	}
}
