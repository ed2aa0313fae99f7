#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_HOPPING_RF
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_HOPPING_RF ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(IeT_MAIO.GetName(ie.maio), IeT_MAIO.GetValueText(ie.maio));
			IeT_MAIO.FormatIE(ie.maio, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeT_HSN.GetName(ie.hsn), IeT_HSN.GetValueText(ie.hsn));
			IeT_HSN.FormatIE(ie.hsn, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_HOPPING_RF ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_HOPPING_RF ie)
		{
			return "HOPPING_RF";
		}
	}
}
#pragma warning restore 108
