namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3.Tables;
	using System;
	using System.CodeDom.Compiler;

	/// <summary>Event 2b
	///Used for IE "Event results"
	///&lt;br&gt;&lt;br&gt;Version: v9
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent2b_r11
	{
		public static void FormatIE(this Messages.L3.IeEvent2b_r11 ie, FormatData formatData, TextDecoderContext context)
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

			string valueText_timeToTrigger = string.Empty;
			valueText_timeToTrigger = string.Format("{0}", TimeToTriggerTable.Lookup(ie.timeToTrigger));
			formatData.AddField("timeToTrigger", valueText_timeToTrigger);

			if(ie.OptionalreportingCellStatus != null)
			{
				formatData.BeginIE("reportingCellStatus", IeReportingCellStatus_r10.GetValueText(ie.OptionalreportingCellStatus));
				IeReportingCellStatus_r10.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
				formatData.EndIE();
			}

			if(ie.OptionalnonUsedFreqParameterList != null)
			{
				formatData.BeginIE("nonUsedFreqParameterList", IeNonUsedFreqParameterList_r11.GetValueText(ie.OptionalnonUsedFreqParameterList));
				IeNonUsedFreqParameterList_r11.FormatIE(ie.OptionalnonUsedFreqParameterList, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>Event 2b
		///</summary>

		public static string GetValueText(this Messages.L3.IeEvent2b_r11 ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>Event 2b
		///</summary>

		public static string GetName(this Messages.L3.IeEvent2b_r11 ie)
		{
			return "Event2b_r11";
		}
	} // class
} // namespace
