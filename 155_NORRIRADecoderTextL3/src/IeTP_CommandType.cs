namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTP_CommandType
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_CommandType ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Comamnd type value", string.Format("({0}) {1}", ie.cmdType, TP_CommandTypeTable.Lookup(ie.cmdType)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_CommandType ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_CommandType ie)
		{
			const string fragmentResult = "TP-Command type";

			return fragmentResult;
		}

	}

}
