using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqMeasurementSysInfo_RSCP_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintraFreqMeasurementID != null)
            {
                formatData.BeginIE("intraFreqMeasurementID", IeMeasurementIdentity.GetValueText(ie.OptionalintraFreqMeasurementID));
                IeMeasurementIdentity.FormatIE(ie.OptionalintraFreqMeasurementID, formatData, context);
                formatData.EndIE();
            }
            
            
            if (ie.OptionalintraFreqCellInfoSI_List != null)
            {
                formatData.BeginIE("intraFreqCellInfoSI-List", IeIntraFreqCellInfoSI_List_RSCP_LCR_r4.GetValueText(ie.OptionalintraFreqCellInfoSI_List));
                IeIntraFreqCellInfoSI_List_RSCP_LCR_r4.FormatIE(ie.OptionalintraFreqCellInfoSI_List, formatData, context);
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
            
            if (ie.OptionalmaxReportedCellsOnRACH != null)
            {
                string temp_maxReportedCellsOnRACH = String.Empty;
                temp_maxReportedCellsOnRACH = String.Format("{0}",MaxReportedCellsOnRACHTable.Lookup((NORRIRA.Decoder.Messages.L3.MaxReportedCellsOnRACH)ie.OptionalmaxReportedCellsOnRACH));
                formatData.AddField("maxReportedCellsOnRACH", temp_maxReportedCellsOnRACH);
            }
            
            
            if (ie.OptionalreportingInfoForCellDCH != null)
            {
                formatData.BeginIE("reportingInfoForCellDCH", IeReportingInfoForCellDCH_LCR_r4.GetValueText(ie.OptionalreportingInfoForCellDCH));
                IeReportingInfoForCellDCH_LCR_r4.FormatIE(ie.OptionalreportingInfoForCellDCH, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_RSCP_LCR_r4 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_RSCP_LCR_r4 ie)
        {
            return "IntraFreqMeasurementSysInfo_RSCP_LCR_r4";
        }

    }
#pragma warning restore 1591
}
