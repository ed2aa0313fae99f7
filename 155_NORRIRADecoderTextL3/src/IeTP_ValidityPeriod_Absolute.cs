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
	public static class IeTP_ValidityPeriod_Absolute
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_ValidityPeriod_Absolute ie, FormatData formatData, TextDecoderContext context)
		{
			IeTimeZoneAndTime.FormatIE(ie.time, formatData, context);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_ValidityPeriod_Absolute ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_ValidityPeriod_Absolute ie)
		{
			const string fragmentResult = "TP-Validity period";

			return fragmentResult;
		}

	}

}
