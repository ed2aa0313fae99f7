using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRLC_Info
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Info ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalul_RLC_Mode != null)
			{
				formatData.BeginIE("ul-RLC-Mode", IeUL_RLC_Mode.GetValueText(ie.Optionalul_RLC_Mode));
				IeUL_RLC_Mode.FormatIE(ie.Optionalul_RLC_Mode, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_RLC_Mode != null)
			{
				formatData.BeginIE("dl-RLC-Mode", IeDL_RLC_Mode.GetValueText(ie.Optionaldl_RLC_Mode));
				IeDL_RLC_Mode.FormatIE(ie.Optionaldl_RLC_Mode, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Info ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Info ie)
		{
			return "RLC_Info";
		}
	}
}
