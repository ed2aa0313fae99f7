#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqMeasurementSysInfo_ECN0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_ECN0 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    if (ie.OptionalintraFreqMeasurementID != null)
    {
        formatData.BeginIE("intraFreqMeasurementID", NORRIRA.Decoder.Text.L3.IeMeasurementIdentity.GetValueText(ie.OptionalintraFreqMeasurementID));
        NORRIRA.Decoder.Text.L3.IeMeasurementIdentity.FormatIE(ie.OptionalintraFreqMeasurementID, formatData, context);
        formatData.EndIE();
    }

    if (ie.OptionalintraFreqCellInfoSI_List != null)
    {
        formatData.BeginIE("intraFreqCellInfoSI-List", NORRIRA.Decoder.Text.L3.IeIntraFreqCellInfoSI_List_ECN0.GetValueText(ie.OptionalintraFreqCellInfoSI_List));
        NORRIRA.Decoder.Text.L3.IeIntraFreqCellInfoSI_List_ECN0.FormatIE(ie.OptionalintraFreqCellInfoSI_List, formatData, context);
        formatData.EndIE();
    }

    if (ie.OptionalintraFreqMeasQuantity != null)
    {
        formatData.BeginIE("intraFreqMeasQuantity", NORRIRA.Decoder.Text.L3.IeIntraFreqMeasQuantity.GetValueText(ie.OptionalintraFreqMeasQuantity));
        NORRIRA.Decoder.Text.L3.IeIntraFreqMeasQuantity.FormatIE(ie.OptionalintraFreqMeasQuantity, formatData, context);
        formatData.EndIE();
    }

    if (ie.OptionalintraFreqReportingQuantityForRACH != null)
    {
        formatData.BeginIE("intraFreqReportingQuantityForRACH", NORRIRA.Decoder.Text.L3.IeIntraFreqReportingQuantityForRACH.GetValueText(ie.OptionalintraFreqReportingQuantityForRACH));
        NORRIRA.Decoder.Text.L3.IeIntraFreqReportingQuantityForRACH.FormatIE(ie.OptionalintraFreqReportingQuantityForRACH, formatData, context);
        formatData.EndIE();
    }

    if (ie.OptionalmaxReportedCellsOnRACH != null)
    {
        string maxReportedCellsOnRACH_text = System.String.Empty;
        maxReportedCellsOnRACH_text = System.String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MaxReportedCellsOnRACHTable.Lookup(ie.OptionalmaxReportedCellsOnRACH.Value));
        formatData.AddField("maxReportedCellsOnRACH", maxReportedCellsOnRACH_text);
    }

    if (ie.OptionalreportingInfoForCellDCH != null)
    {
        formatData.BeginIE("reportingInfoForCellDCH", NORRIRA.Decoder.Text.L3.IeReportingInfoForCellDCH.GetValueText(ie.OptionalreportingInfoForCellDCH));
        NORRIRA.Decoder.Text.L3.IeReportingInfoForCellDCH.FormatIE(ie.OptionalreportingInfoForCellDCH, formatData, context);
        formatData.EndIE();
    }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_ECN0 ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_ECN0 ie)
        {
            return "IntraFreqMeasurementSysInfo_ECN0";
        }
    }
}
#pragma warning restore 1591
