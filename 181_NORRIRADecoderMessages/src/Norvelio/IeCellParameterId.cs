using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellParameterId
	{
		private byte value;

		public byte Value
		{
			get
			{
				return this.value;
			}
			internal set
			{
				this.value = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeCellParameterId()
		{
		}
	}
}
