using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpTxResult
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpTxResult ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Result", string.Format("{0} [{1}]", ie.Result, TxResultTypeTable.Lookup(ie.Result)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpTxResult ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpTxResult ie)
		{
			return "[TvpTxResult]";
		}
	}
}
