using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementReport_v4b0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			{
				if(ie.OptionalinterFreqEventResults_LCR != null)
				{
					formatData.BeginIE("interFreqEventResults-LCR", ie.OptionalinterFreqEventResults_LCR.GetValueText());
					ie.OptionalinterFreqEventResults_LCR.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionaladditionalMeasuredResults_LCR != null)
				{
					formatData.BeginIE("additionalMeasuredResults-LCR", ie.OptionaladditionalMeasuredResults_LCR.GetValueText());
					ie.OptionaladditionalMeasuredResults_LCR.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionaldummy != null)
				{
					formatData.BeginIE("dummy", ie.Optionaldummy.GetValueText());
					ie.Optionaldummy.FormatIE(formatData, context);
					formatData.EndIE();
				}
				

			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v4b0ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v4b0ext_IEs ie)
		{
			return "MeasurementReport_v4b0ext_IEs";
		}
	}
}
