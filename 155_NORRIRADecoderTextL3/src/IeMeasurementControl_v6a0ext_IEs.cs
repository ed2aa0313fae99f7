using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;

// Generated source for type MeasurementControl.v6a0ext_IEs
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementControl_v6a0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v6a0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalintraFreqReportingCriteria_1b_r5 != null)
			{
				formatData.BeginIE("intraFreqReportingCriteria-1b-r5", ie.OptionalintraFreqReportingCriteria_1b_r5.GetValueText());
				ie.OptionalintraFreqReportingCriteria_1b_r5.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v6a0ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v6a0ext_IEs ie)
		{
			return "MeasurementControl_v6a0ext_IEs";
		}
	}
}
