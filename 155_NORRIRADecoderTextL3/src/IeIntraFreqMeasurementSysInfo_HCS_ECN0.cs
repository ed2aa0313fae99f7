using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFreqMeasurementSysInfo_HCS_ECN0
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_HCS_ECN0 ie, FormatData formatData, TextDecoderContext context)
	    {
	        if (ie.OptionalintraFreqMeasurementID != null)
	        {
	            formatData.BeginIE("intraFreqMeasurementID", IeMeasurementIdentity.GetValueText(ie.OptionalintraFreqMeasurementID));
	            IeMeasurementIdentity.FormatIE(ie.OptionalintraFreqMeasurementID, formatData, context);
	            formatData.EndIE();		
	        }
	        if (ie.OptionalintraFreqCellInfoSI_List != null)
	        {
	            formatData.BeginIE("intraFreqCellInfoSI-List", IeIntraFreqCellInfoSI_List_HCS_ECN0.GetValueText(ie.OptionalintraFreqCellInfoSI_List));
	            IeIntraFreqCellInfoSI_List_HCS_ECN0.FormatIE(ie.OptionalintraFreqCellInfoSI_List, formatData, context);
	            formatData.EndIE();		
	        }
	        if (ie.OptionalintraFreqMeasQuantity != null)
	        {
	            formatData.BeginIE("intraFreqMeasQuantity", IeIntraFreqMeasQuantity.GetValueText(ie.OptionalintraFreqMeasQuantity));
	            IeIntraFreqMeasQuantity.FormatIE(ie.OptionalintraFreqMeasQuantity, formatData, context);
	            formatData.EndIE();		
	        }
	        if (ie.OptionalintraFreqReportingQuantityForRACH != null)
	        {
	            formatData.BeginIE("intraFreqReportingQuantityForRACH", IeIntraFreqReportingQuantityForRACH.GetValueText(ie.OptionalintraFreqReportingQuantityForRACH));
	            IeIntraFreqReportingQuantityForRACH.FormatIE(ie.OptionalintraFreqReportingQuantityForRACH, formatData, context);
	            formatData.EndIE();		
	        }
	        if (ie.OptionalmaxReportedCellsOnRACH.HasValue)
	        {
	            var selectedString = string.Empty;
	            selectedString = string.Format("{0}", MaxReportedCellsOnRACHTable.Lookup(ie.OptionalmaxReportedCellsOnRACH.Value));
	            formatData.AddField("maxReportedCellsOnRACH", selectedString);
	        }
	        if (ie.OptionalreportingInfoForCellDCH != null)
	        {
	            formatData.BeginIE("reportingInfoForCellDCH", IeReportingInfoForCellDCH.GetValueText(ie.OptionalreportingInfoForCellDCH));
	            IeReportingInfoForCellDCH.FormatIE(ie.OptionalreportingInfoForCellDCH, formatData, context);
	            formatData.EndIE();		
	        }
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_HCS_ECN0 ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_HCS_ECN0 ie)
	    {
	        return "IntraFreqMeasurementSysInfo_HCS_ECN0";
	    }
	}
}
