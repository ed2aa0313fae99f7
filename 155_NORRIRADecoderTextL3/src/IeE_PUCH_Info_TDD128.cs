namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Text of the IE E-PUCH-Info-TDD128 (3GPP TS 25.331). The Common E-DCH system info formatter calls it; it stood
    /// nowhere and is written from it and from 354's IeE_PUCH_Info_TDD128, as this part's IeE_PUCH_Info_MulticarrierEDCH_TDD128 is.
    /// Values that 354 keeps as a plain number (INTEGERs, retransTimerForSchedInfo's ENUMERATED index) show as that number.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_PUCH_Info_TDD128
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_Info_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("e-TFCS-Info", IeE_TFCS_Info.GetValueText(ie.e_TFCS_Info));
            IeE_TFCS_Info.FormatIE(ie.e_TFCS_Info, formatData, context);
            formatData.EndIE();
            if (ie.Optionalsnpl_ReportType != null)
            {
                string strsnpl_ReportType;
                if (ie.Optionalsnpl_ReportType.snpl_ReportType == 0)
                {
                    strsnpl_ReportType = "type1";
                }
                else if (ie.Optionalsnpl_ReportType.snpl_ReportType == 1)
                {
                    strsnpl_ReportType = "type2";
                }
                else
                {
                    strsnpl_ReportType = "ERROR Unknown enum";
                }
                formatData.AddField("snpl-ReportType", strsnpl_ReportType);
            }
            formatData.AddField("prxdes-base", ie.prxdes_base);
            if (ie.OptionalbeaconPLEst.HasValue)
            {
                formatData.AddField("beaconPLEst", string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.BEACON_PL_EstTable.Lookup((BEACON_PL_Est)ie.OptionalbeaconPLEst.Value)));
            }
            formatData.BeginIE("tpc-StepSize", IeTPC_StepSizeTDD.GetValueText(ie.tpc_StepSize));
            IeTPC_StepSizeTDD.FormatIE(ie.tpc_StepSize, formatData, context);
            formatData.EndIE();
            if (ie.Optionalpebase_PowerControlGAP.HasValue)
            {
                formatData.AddField("pebase-PowerControlGAP", ie.Optionalpebase_PowerControlGAP.Value);
            }
            if (ie.Optionalul_SynchronisationParameters != null)
            {
                formatData.BeginIE("ul-SynchronisationParameters", IeUL_SynchronisationParameters_r4.GetValueText(ie.Optionalul_SynchronisationParameters));
                IeUL_SynchronisationParameters_r4.FormatIE(ie.Optionalul_SynchronisationParameters, formatData, context);
                formatData.EndIE();
            }
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("e-PUCH-TS-ConfigurationList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots_LCR item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeE_PUCH_TS_Slots_LCR.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("minimum-Allowed-Code-Rate", ie.minimum_Allowed_Code_Rate);
            formatData.AddField("maximum-Allowed-Code-Rate", ie.maximum_Allowed_Code_Rate);
            formatData.AddField("maximumNumOfRetransSchedInfo", ie.maximumNumOfRetransSchedInfo);
            formatData.AddField("retransTimerForSchedInfo", ie.retransTimerForSchedInfo);
            if (ie.Optionaldummy.HasValue)
            {
                formatData.AddField("dummy", ie.Optionaldummy.Value);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_Info_TDD128 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_Info_TDD128 ie)
        {
            return "E_PUCH_Info_TDD128";
        }
    }
}
