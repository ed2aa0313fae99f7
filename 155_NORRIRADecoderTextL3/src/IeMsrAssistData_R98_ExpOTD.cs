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
	public static class IeMsrAssistData_R98_ExpOTD
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsrAssistData_R98_ExpOTD ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("msrAssistList-R98-ExpOTD", IeSeqOfMsrAssistBTS_R98_ExpOTD.GetValueText(ie.msrAssistList_R98_ExpOTD));
			IeSeqOfMsrAssistBTS_R98_ExpOTD.FormatIE(ie.msrAssistList_R98_ExpOTD, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsrAssistData_R98_ExpOTD ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsrAssistData_R98_ExpOTD ie)
		{
			return "MsrAssistData_R98_ExpOTD";
		}
	}
}
