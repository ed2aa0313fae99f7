using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqMeasurementSysInfo_RSCP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintraFreqMeasurementID != null)
            {
                formatData.BeginIE("intraFreqMeasurementID", IeMeasurementIdentity.GetValueText(ie.OptionalintraFreqMeasurementID));
                IeMeasurementIdentity.FormatIE(ie.OptionalintraFreqMeasurementID, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalintraFreqCellInfoSI_List != null)
            {
                formatData.BeginIE("intraFreqCellInfoSI-List", IeIntraFreqCellInfoSI_List_RSCP.GetValueText(ie.OptionalintraFreqCellInfoSI_List));
                IeIntraFreqCellInfoSI_List_RSCP.FormatIE(ie.OptionalintraFreqCellInfoSI_List, formatData, context);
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
                string tmp__789B1 = string.Empty;
                tmp__789B1 = $"{NORRIRA.Decoder.Text.L3.Tables.MaxReportedCellsOnRACHTable.Lookup(ie.OptionalmaxReportedCellsOnRACH.Value)}";
                formatData.AddField("maxReportedCellsOnRACH", tmp__789B1);
            }

            if (ie.OptionalreportingInfoForCellDCH != null)
            {
                formatData.BeginIE("reportingInfoForCellDCH", IeReportingInfoForCellDCH.GetValueText(ie.OptionalreportingInfoForCellDCH));
                IeReportingInfoForCellDCH.FormatIE(ie.OptionalreportingInfoForCellDCH, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_RSCP ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_RSCP ie)
        {
            return "IntraFreqMeasurementSysInfo_RSCP";
        }
    }
}
