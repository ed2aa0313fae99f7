// |EVENTSTREAM-HEADER|0ac08d16ffdaf279ad90718a2b01a64c0bfee29709a92bb3a5ea52b68160d746|
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;	
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeEvent1b
	{
		/// <summary>Formats an IeEvent1b and its child IE appropriately.</summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1b ie, FormatData formatData, TextDecoderContext context)
		{
			// Determine value:
			string entryText = string.Empty;
			entryText = string.Format("{0}", Tables.TriggeringCondition1Table.Lookup(ie.triggeringCondition));
			formatData.AddField("triggeringCondition", entryText);

			formatData.BeginIE("reportingRange", IeReportingRange.GetValueText(ie.reportingRange));
			IeReportingRange.FormatIE(ie.reportingRange, formatData, context);
			formatData.EndIE();

			if(ie.OptionalforbiddenAffectCellList != null)
			{
				formatData.BeginIE("forbiddenAffectCellList", IeForbiddenAffectCellList.GetValueText(ie.OptionalforbiddenAffectCellList));
				IeForbiddenAffectCellList.FormatIE(ie.OptionalforbiddenAffectCellList, formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("w", IeW.GetValueText(ie.w));
			IeW.FormatIE(ie.w, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>Determine the Event1b ValueText.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1b ie)
		{
			string value = string.Empty;
			return value;
		}
		
		/// <summary>Determine the Event1b DisplayName.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1b ie)
		{
			string name = "Event1b";
			return name;
		}
	}
}
