#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_SINGLE_RF
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SINGLE_RF ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(IeT_RADIO_FREQ_NO.GetName(ie.arfcn), IeT_RADIO_FREQ_NO.GetValueText(ie.arfcn));
			IeT_RADIO_FREQ_NO.FormatIE(ie.arfcn, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SINGLE_RF ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SINGLE_RF ie)
		{
			return "SINGLE_RF";
		}
	}
}
#pragma warning restore 108
