using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRscpValue
	{
		private byte rscpRaw;

		public byte Rscp_raw
		{
			get
			{
				return rscpRaw;
			}
			internal set
			{
				rscpRaw = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Rscp_raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeRscpValue()
		{
		}
	}
}
