using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSeqOfMsrAssistBTS_R98_ExpOTD
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSeqOfMsrAssistBTS_R98_ExpOTD ie, FormatData formatData, TextDecoderContext context)
		{
			string itemLabel = string.Empty;
			if (ie._tmp != null)
			{
				formatData.BeginArray("SeqOfMsrAssistBTS-R98-ExpOTD", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeMsrAssistBTS_R98_ExpOTD sequenceItem in ie._tmp)
				{
					formatData.BeginArrayItem(itemLabel);
					IeMsrAssistBTS_R98_ExpOTD.FormatIE(sequenceItem, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSeqOfMsrAssistBTS_R98_ExpOTD ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSeqOfMsrAssistBTS_R98_ExpOTD ie)
		{
			return "SeqOfMsrAssistBTS_R98_ExpOTD";
		}
	}
}
