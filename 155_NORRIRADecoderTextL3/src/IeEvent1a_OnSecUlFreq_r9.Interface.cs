// |EVENTSTREAM-HEADER|904b99c13318ead7795dc3d961fa806c1de0f2a762d07c15f953088cd409c26c|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeEvent1a_OnSecUlFreq_r9
	{
		/// <summary>Formats an IeEvent1a_OnSecUlFreq_r9 and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1a_OnSecUlFreq_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			// Determine value:
			string entryText = string.Empty;
			entryText = string.Format("{0}", Tables.TriggeringCondition2Table.Lookup(ie.triggeringCondition));
			formatData.AddField("triggeringCondition", entryText);

			formatData.BeginIE("reportingRange", IeReportingRange.GetValueText(ie.reportingRange));
			IeReportingRange.FormatIE(ie.reportingRange, formatData, context);
			formatData.EndIE();

			if(ie.OptionalforbiddenAffectCellListOnSecULFreq != null)
			{
				formatData.BeginIE("forbiddenAffectCellListOnSecULFreq", IeForbiddenAffectCellListOnSecULFreq.GetValueText(ie.OptionalforbiddenAffectCellListOnSecULFreq));
				IeForbiddenAffectCellListOnSecULFreq.FormatIE(ie.OptionalforbiddenAffectCellListOnSecULFreq, formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("w", IeW.GetValueText(ie.w));
			IeW.FormatIE(ie.w, formatData, context);
			formatData.EndIE();

			// Determine value:
			entryText = string.Empty;
			entryText = string.Format("{0}", Tables.ReportDeactivationThresholdTable.Lookup(ie.reportDeactivationThreshold));
			formatData.AddField("reportDeactivationThreshold", entryText);

			// Determine value:
			entryText = string.Empty;
			entryText = string.Format("{0}", Tables.ReportingAmountTable.Lookup(ie.reportingAmount));
			formatData.AddField("reportingAmount", entryText);

			// Determine value:
			entryText = string.Empty;
			entryText = string.Format("{0}", Tables.ReportingIntervalTable.Lookup(ie.reportingInterval));
			formatData.AddField("reportingInterval", entryText);
		}
		
		/// <summary>Determine the Event1a_OnSecUlFreq_r9 ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1a_OnSecUlFreq_r9 ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the Event1a_OnSecUlFreq_r9 DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1a_OnSecUlFreq_r9 ie)
		{
			string name = "Event1a_OnSecUlFreq_r9";
			return name;
		}
	}
}
