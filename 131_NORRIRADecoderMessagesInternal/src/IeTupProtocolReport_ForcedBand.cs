using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Internal
{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeTupProtocolReport_ForcedBand
		{
			private byte _band;

			public byte Band
			{
				get { return _band; }
				internal set { _band = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
}
