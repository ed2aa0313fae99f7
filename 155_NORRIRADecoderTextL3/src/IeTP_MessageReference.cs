namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTP_MessageReference
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_MessageReference ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Reference value", ie.msgReference);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_MessageReference ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_MessageReference ie)
		{
			const string fragmentResult = "TP-Message reference";

			return fragmentResult;
		}

	}

}
