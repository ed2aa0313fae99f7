#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_CHN_SEL
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CHN_SEL ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalsingleRf != null)
			{
				formatData.BeginIE("OptionalsingleRf", IeT_SINGLE_RF.GetValueText(ie.OptionalsingleRf));
				IeT_SINGLE_RF.FormatIE(ie.OptionalsingleRf, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalhoppingRf != null)
			{
				formatData.BeginIE("OptionalhoppingRf", IeT_HOPPING_RF.GetValueText(ie.OptionalhoppingRf));
				IeT_HOPPING_RF.FormatIE(ie.OptionalhoppingRf, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CHN_SEL ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CHN_SEL ie)
		{
			return "CHN_SEL";
		}
	}
}
#pragma warning restore 108
