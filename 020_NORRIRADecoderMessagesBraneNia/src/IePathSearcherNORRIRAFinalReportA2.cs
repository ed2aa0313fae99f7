using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePathSearcherNORRIRAFinalReportA2
	{
		private byte m_length;

		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Length > 0)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("䐥赨㨫舮씱樳紵√ּ㜹", 24435), this.Length, gnga8s.qfuvok("䐥赨㨫舮씯樱律向威⌺崼㈾轿肁垃", 39396), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
		}
	}
}
