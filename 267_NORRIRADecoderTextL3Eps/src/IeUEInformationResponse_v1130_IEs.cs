using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUEInformationResponse_v1130_IEs
	{
		public static void FormatIE(this Messages.L3Eps.IeUEInformationResponse_v1130_IEs ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalconnEstFailReport_r11 != null)
			{
				formatData.BeginIE("connEstFailReport-r11", IeConnEstFailReport_r11.GetValueText(ie.OptionalconnEstFailReport_r11));
				IeConnEstFailReport_r11.FormatIE(ie.OptionalconnEstFailReport_r11, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this Messages.L3Eps.IeUEInformationResponse_v1130_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this Messages.L3Eps.IeUEInformationResponse_v1130_IEs ie)
		{
			return "UEInformationResponse-v1130-IEs";
		}
	}
}
