using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent2c_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent2c_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("hysteresis", IeHysteresisInterFreq.GetValueText(ie.hysteresis));
            	IeHysteresisInterFreq.FormatIE(ie.hysteresis, formatData, context);
            	formatData.EndIE();
			string timeToTriggerString = String.Empty;

                    	timeToTriggerString = String.Format("{0}", Tables.TimeToTriggerTable.Lookup(ie.timeToTrigger));
                	formatData.AddField("timeToTrigger", timeToTriggerString);

			if(ie.OptionalreportingCellStatus != null)
			{
				formatData.BeginIE("reportingCellStatus", IeReportingCellStatus_r10.GetValueText(ie.OptionalreportingCellStatus));
            	IeReportingCellStatus_r10.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
            	formatData.EndIE();
			}
			if(ie.OptionalnonUsedFreqParameterList != null)
			{
				formatData.BeginIE("nonUsedFreqParameterList", IeNonUsedFreqParameterList_r10.GetValueText(ie.OptionalnonUsedFreqParameterList));
            	IeNonUsedFreqParameterList_r10.FormatIE(ie.OptionalnonUsedFreqParameterList, formatData, context);
            	formatData.EndIE();
			}
            	}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent2c_r10 ie)
		{
			string result = String.Empty;
			return result;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent2c_r10 ie)
		{
			return "Event2c_r10";
		}
	}
}
