using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFreqMeasurementSysInfo_HCS_RSCP
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_HCS_RSCP ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalintraFreqMeasurementID != null) {
				formatData.BeginIE("intraFreqMeasurementID", IeMeasurementIdentity.GetValueText(ie.OptionalintraFreqMeasurementID));
				IeMeasurementIdentity.FormatIE (ie.OptionalintraFreqMeasurementID, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalintraFreqCellInfoSI_List != null) {
				formatData.BeginIE("intraFreqCellInfoSI-List", IeIntraFreqCellInfoSI_List_HCS_RSCP.GetValueText(ie.OptionalintraFreqCellInfoSI_List));
				IeIntraFreqCellInfoSI_List_HCS_RSCP.FormatIE (ie.OptionalintraFreqCellInfoSI_List, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalintraFreqMeasQuantity != null) {
				formatData.BeginIE("intraFreqMeasQuantity", IeIntraFreqMeasQuantity.GetValueText(ie.OptionalintraFreqMeasQuantity));
				IeIntraFreqMeasQuantity.FormatIE (ie.OptionalintraFreqMeasQuantity, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalintraFreqReportingQuantityForRACH != null) {
				formatData.BeginIE("intraFreqReportingQuantityForRACH", IeIntraFreqReportingQuantityForRACH.GetValueText(ie.OptionalintraFreqReportingQuantityForRACH));
				IeIntraFreqReportingQuantityForRACH.FormatIE (ie.OptionalintraFreqReportingQuantityForRACH, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalmaxReportedCellsOnRACH != null)
			{
				string fdata=string.Empty;
				fdata=String.Format("{0}", MaxReportedCellsOnRACHTable.Lookup(ie.OptionalmaxReportedCellsOnRACH.Value));
				
				formatData.AddField("maxReportedCellsOnRACH", fdata);
			}
			if (ie.OptionalreportingInfoForCellDCH != null) {
				formatData.BeginIE("reportingInfoForCellDCH", IeReportingInfoForCellDCH.GetValueText(ie.OptionalreportingInfoForCellDCH));
				IeReportingInfoForCellDCH.FormatIE (ie.OptionalreportingInfoForCellDCH, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_HCS_RSCP ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_HCS_RSCP ie)
		{
			return "IntraFreqMeasurementSysInfo_HCS_RSCP";
		}
		
#endregion Methods - Public
	}
}
