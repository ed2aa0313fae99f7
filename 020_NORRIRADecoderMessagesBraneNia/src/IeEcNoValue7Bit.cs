using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	// Ec/No value
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEcNoValue7Bit
	{
		private SByte m_value;
		public SByte value { get { return m_value; } internal set { m_value = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.value = (SByte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 7);
		}
	}
}
