using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRssiValue
	{
		private byte rssiRaw;

		public byte Rssi_raw
		{
			get
			{
				return rssiRaw;
			}
			internal set
			{
				rssiRaw = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Rssi_raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeRssiValue()
		{
		}
	}
}
