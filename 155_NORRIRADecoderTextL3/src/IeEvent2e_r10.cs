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
	public static class IeEvent2e_r10
	{
		public static void FormatIE(this M.L3.IeEvent2e_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("hysteresis", IeHysteresisInterFreq.GetValueText(ie.hysteresis));
				IeHysteresisInterFreq.FormatIE(ie.hysteresis, formatData, context);
				formatData.EndIE();

            // Build Variables
            string Value_timeToTrigger = String.Empty;

            Value_timeToTrigger = String.Format("{0}",TimeToTriggerTable.Lookup(ie.timeToTrigger));
            formatData.AddField("timeToTrigger", Value_timeToTrigger);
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

		public static string GetValueText(this M.L3.IeEvent2e_r10 ie)
		{
			return string.Empty;
		}

		public static string GetName(this M.L3.IeEvent2e_r10 ie)
		{
			return "Event2e_r10";
		}
	}
}
