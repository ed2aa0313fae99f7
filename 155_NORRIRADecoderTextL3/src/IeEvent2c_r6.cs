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

	/// <summary>Event 2c
	///Used for IE "Event results"
	///&lt;br&gt;&lt;br&gt;Version: v9
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent2c_r6
	{
		public static void FormatIE(this Messages.L3.IeEvent2c_r6 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("hysteresis", IeHysteresisInterFreq.GetValueText(ie.hysteresis));
			IeHysteresisInterFreq.FormatIE(ie.hysteresis, formatData, context);
			formatData.EndIE();

			string valueText_timeToTrigger = string.Empty;
			valueText_timeToTrigger = string.Format("{0}", TimeToTriggerTable.Lookup(ie.timeToTrigger));
			formatData.AddField("timeToTrigger", valueText_timeToTrigger);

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

		/// <summary>Event 2c
		///</summary>

		public static string GetValueText(this Messages.L3.IeEvent2c_r6 ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>Event 2c
		///</summary>

		public static string GetName(this Messages.L3.IeEvent2c_r6 ie)
		{
			return "Event2c_r6";
		}
	} // class
} // namespace
