using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;

// Generated source for type UEInformationResponse.vb50ext_IEs
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUEInformationResponse_vb50ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUEInformationResponse_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalloggedMeasReport != null)
			{
				formatData.BeginIE("loggedMeasReport", ie.OptionalloggedMeasReport.GetValueText());
				ie.OptionalloggedMeasReport.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldummy != null)
			{
				formatData.BeginIE("dummy", ie.Optionaldummy.GetValueText());
				ie.Optionaldummy.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalloggedANRReportInfoList != null)
			{
				formatData.BeginIE("loggedANRReportInfoList", ie.OptionalloggedANRReportInfoList.GetValueText());
				ie.OptionalloggedANRReportInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUEInformationResponse_vb50ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUEInformationResponse_vb50ext_IEs ie)
		{
			return "UEInformationResponse_vb50ext_IEs";
		}
	}
}
