using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeConditionalCdmaLayer2Header_FTCH
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH ie,
			FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalheader != null)
			{
				formatData.BeginIE(IeCdmaLayer2Header_FTCH.GetName(ie.Optionalheader), IeCdmaLayer2Header_FTCH.GetValueText(ie.Optionalheader));
				IeCdmaLayer2Header_FTCH.FormatIE(ie.Optionalheader, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_FTCH ie)
		{
			return "ConditionalCdmaLayer2Header_FTCH";
		}
	}
}
