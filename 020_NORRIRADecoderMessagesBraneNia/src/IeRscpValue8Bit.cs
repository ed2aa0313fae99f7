using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	// RSCP value
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRscpValue8Bit
	{
		private SByte m_value;
		public SByte value { get { return m_value; } internal set { m_value = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.value = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
		}
	}
}
