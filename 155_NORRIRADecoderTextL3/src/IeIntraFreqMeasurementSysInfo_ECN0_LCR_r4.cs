namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;


    #line 4692 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
    #line 4694 "r0R449/L3/DL_DCCH.uper"
            if (ie.OptionalintraFreqMeasurementID != null)
            {
                formatData.BeginIE("intraFreqMeasurementID", IeMeasurementIdentity.GetValueText(ie.OptionalintraFreqMeasurementID));
                IeMeasurementIdentity.FormatIE(ie.OptionalintraFreqMeasurementID, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalintraFreqCellInfoSI_List != null)
            {
                formatData.BeginIE("intraFreqCellInfoSI-List", IeIntraFreqCellInfoSI_List_ECN0_LCR_r4.GetValueText(ie.OptionalintraFreqCellInfoSI_List));
                IeIntraFreqCellInfoSI_List_ECN0_LCR_r4.FormatIE(ie.OptionalintraFreqCellInfoSI_List, formatData, context);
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
            string maxReportedCellsOnRACH;
            MaxReportedCellsOnRACH? maxReportedCellsOnRACHValue = ie.OptionalmaxReportedCellsOnRACH;            if (maxReportedCellsOnRACHValue != null)
            {
                maxReportedCellsOnRACH = string.Empty;
                maxReportedCellsOnRACH = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MaxReportedCellsOnRACHTable.Lookup(ie.OptionalmaxReportedCellsOnRACH.Value));
                formatData.AddField("maxReportedCellsOnRACH", maxReportedCellsOnRACH);
            }
            if (ie.OptionalreportingInfoForCellDCH != null)
            {
                formatData.BeginIE("reportingInfoForCellDCH", IeReportingInfoForCellDCH_LCR_r4.GetValueText(ie.OptionalreportingInfoForCellDCH));
                IeReportingInfoForCellDCH_LCR_r4.FormatIE(ie.OptionalreportingInfoForCellDCH, formatData, context);
                formatData.EndIE();
            }
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4 ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasurementSysInfo_ECN0_LCR_r4 ie)
        {
            return "IntraFreqMeasurementSysInfo_ECN0_LCR_r4";
        }
        #endregion
    #line default
        #endregion
    }
}
