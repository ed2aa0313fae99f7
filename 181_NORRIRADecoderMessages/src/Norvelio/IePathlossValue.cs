using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePathlossValue
	{
		private byte pathloss;

		public byte Pathloss
		{
			get
			{
				return pathloss;
			}
			internal set
			{
				pathloss = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Pathloss = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IePathlossValue()
		{
		}
	}
}
