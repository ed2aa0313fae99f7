using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFreqEventCriteria_r7
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteria_r7 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE
	formatData.BeginIE("event", NORRIRA.Decoder.Text.L3.IeIntraFreqEvent_r7.GetValueText(ie.event_));
	NORRIRA.Decoder.Text.L3.IeIntraFreqEvent_r7.FormatIE(ie.event_, formatData, context);
	formatData.EndIE();
	formatData.BeginIE("hysteresis", NORRIRA.Decoder.Text.L3.IeHysteresis.GetValueText(ie.hysteresis));
	NORRIRA.Decoder.Text.L3.IeHysteresis.FormatIE(ie.hysteresis, formatData, context);
	formatData.EndIE();
string fieldValueText = string.Empty;
fieldValueText = string.Format("{0}", Tables.TimeToTriggerTable.Lookup(ie.timeToTrigger));
	formatData.AddField("timeToTrigger", fieldValueText);

// Optional element
if (ie.OptionalreportingCellStatus != null)
{ // If IE Exists
	formatData.BeginIE("reportingCellStatus", NORRIRA.Decoder.Text.L3.IeReportingCellStatus.GetValueText(ie.OptionalreportingCellStatus));
	NORRIRA.Decoder.Text.L3.IeReportingCellStatus.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
	formatData.EndIE();
}

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteria_r7 ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteria_r7 ie)
		{ // Begin GetName
			return "IntraFreqEventCriteria_r7";
		} // End GetName

		#endregion



	}
}
