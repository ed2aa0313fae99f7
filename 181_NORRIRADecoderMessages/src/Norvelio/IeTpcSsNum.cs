using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTpcSsNum
	{
		private byte downlinkTpcSsSymbolNumber;

		private byte uplinkTpcSsNumber;

		public byte DownlinkTpcSsSymbolNumber
		{
			get
			{
				return downlinkTpcSsSymbolNumber;
			}
			internal set
			{
				downlinkTpcSsSymbolNumber = value;
			}
		}

		public byte UplinkTpcSsNumber
		{
			get
			{
				return uplinkTpcSsNumber;
			}
			internal set
			{
				uplinkTpcSsNumber = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			DownlinkTpcSsSymbolNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UplinkTpcSsNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeTpcSsNum()
		{
		}
	}
}
