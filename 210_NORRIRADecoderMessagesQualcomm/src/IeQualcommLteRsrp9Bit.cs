using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommLteRsrp9Bit
	{
		private ushort rawRsrp;
		public ushort RawRsrp
		{
			get
			{
				return this.rawRsrp;
			}
			internal set
			{
				this.rawRsrp = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.RawRsrp = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
		}
		public double? OptionalValuedBm
		{
			get
			{
				double value = -140.0 + (double)this.RawRsrp * 0.25;
				if (value >= -140.0 && value <= -44.0)
				{
					return new double?(value);
				}
				return default(double?);
			}
		}
	}
}
