using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementReportingMode
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementReportingMode ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// MeasurementReportingMode
			// ∟ measurementReportTransferMode: 
			// ENUMERATED
			// Format value: AddField(NameOf(ie), Lookup(NameOf(ie), Value))
			// Lookup as follows
			// Table: TransferModeTable
			// Condition not evaluated
			// Set default to NextNode from TableName
			formatData.AddField(
				"measurementReportTransferMode", 
				string.Format("{0}", TransferModeTable.Lookup(ie.measurementReportTransferMode)));
			// ∟ periodicalOrEventTrigger: 
			// ENUMERATED (periodical, eventTrigger)
			// Format value: AddField(NameOf(ie), Lookup(NameOf(ie), Value))
			// Lookup as follows
			// Table: PeriodicalOrEventTriggerTable
			// Condition not evaluated
			// Set default to NextNode from TableName
			formatData.AddField(
				"periodicalOrEventTrigger", 
				string.Format("{0}", PeriodicalOrEventTriggerTable.Lookup(ie.periodicalOrEventTrigger)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementReportingMode ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementReportingMode ie)
		{
			return "MeasurementReportingMode";
		}
	}
}
