using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUEInformationRequest_v1130_IEs
	{
		public static void FormatIE(this Messages.L3Eps.IeUEInformationRequest_v1130_IEs ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalconnEstFailReportReq_r11 != null)
			{
				formatData.BeginIE("connEstFailReportReq-r11", IeDummyIE.GetValueText(ie.OptionalconnEstFailReportReq_r11));
				IeDummyIE.FormatIE(ie.OptionalconnEstFailReportReq_r11, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this Messages.L3Eps.IeUEInformationRequest_v1130_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this Messages.L3Eps.IeUEInformationRequest_v1130_IEs ie)
		{
			return "UEInformationRequest-v1130-IEs";
		}
	}
}
