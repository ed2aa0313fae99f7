using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIscpValue
	{
		private byte iscpRaw;

		public byte Iscp_raw
		{
			get
			{
				return iscpRaw;
			}
			internal set
			{
				iscpRaw = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Iscp_raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeIscpValue()
		{
		}
	}
}
