namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;
    using NORRIRA.Decoder.Text.L3.Tables;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent2b_r6
	{
		public static void FormatIE(this M.L3.IeEvent2b_r6 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("usedFreqThreshold", IeThreshold_r6.GetValueText(ie.usedFreqThreshold));
				IeThreshold_r6.FormatIE(ie.usedFreqThreshold, formatData, context);
				formatData.EndIE();

			formatData.BeginIE("usedFreqW", IeW.GetValueText(ie.usedFreqW));
				IeW.FormatIE(ie.usedFreqW, formatData, context);
				formatData.EndIE();

			formatData.BeginIE("hysteresis", IeHysteresisInterFreq.GetValueText(ie.hysteresis));
				IeHysteresisInterFreq.FormatIE(ie.hysteresis, formatData, context);
				formatData.EndIE();

            // Build Variables
            string Value_timeToTrigger = String.Empty;

            Value_timeToTrigger = String.Format("{0}",TimeToTriggerTable.Lookup(ie.timeToTrigger));
            formatData.AddField("timeToTrigger", Value_timeToTrigger);
			if(ie.OptionalreportingCellStatus != null)
			{
				formatData.BeginIE("reportingCellStatus", IeReportingCellStatus.GetValueText(ie.OptionalreportingCellStatus));
					IeReportingCellStatus.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
					formatData.EndIE();
			}

			if(ie.OptionalnonUsedFreqParameterList != null)
			{
				formatData.BeginIE("nonUsedFreqParameterList", IeNonUsedFreqParameterList_r6.GetValueText(ie.OptionalnonUsedFreqParameterList));
					IeNonUsedFreqParameterList_r6.FormatIE(ie.OptionalnonUsedFreqParameterList, formatData, context);
					formatData.EndIE();
			}
		}

		public static string GetValueText(this M.L3.IeEvent2b_r6 ie)
		{
			return string.Empty;
		}

		public static string GetName(this M.L3.IeEvent2b_r6 ie)
		{
			return "Event2b_r6";
		}
	}
}
