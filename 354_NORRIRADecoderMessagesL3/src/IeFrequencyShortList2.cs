using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[global::System.Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFrequencyShortList2
	{
		public IeFrequencyList_ValuePart valuePart
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
valuePart = new IeFrequencyList_ValuePart();
valuePart.Decode(frame, cursor, context, 7);
		}
	}
}
