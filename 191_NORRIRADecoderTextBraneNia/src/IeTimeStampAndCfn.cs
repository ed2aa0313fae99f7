using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTimeStampAndCfn
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTimeStampAndCfn ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Time Stamp", ie.TimeStamp);
			formatData.AddField("CFN", ie.CFN);
			if (null != ie.OptionalSUB_FRAME)
			{
				formatData.AddField("Sub Frame", ie.OptionalSUB_FRAME.subFrame);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTimeStampAndCfn ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTimeStampAndCfn ie)
		{
			return "[TimeStampAndCfn]";
		}
	}
}
