namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Text of the IE E-PUCH-Info (3GPP TS 25.331). The UL E-DCH information formatters (r7, r8, r9, r11) call it; it stood
    /// nowhere and is written from them and from 354's IeE_PUCH_Info, as this part's IeE_PUCH_Info_TDD128 is.
    /// Values that 354 keeps as a plain number (INTEGERs, retransTimerForSchedInfo's ENUMERATED index) show as that number.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_PUCH_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("e-TFCS-Info", IeE_TFCS_Info.GetValueText(ie.e_TFCS_Info));
            IeE_TFCS_Info.FormatIE(ie.e_TFCS_Info, formatData, context);
            formatData.EndIE();
            string _choice_2;
            if (ie._choice_2 == 0)
            {
                _choice_2 = "tdd348-tdd768";
            }
            else if (ie._choice_2 == 1)
            {
                _choice_2 = "tdd128";
            }
            else
            {
                _choice_2 = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", _choice_2);
            if (ie.Optionaltdd348_tdd768 != null)
            {
                var tdd = ie.Optionaltdd348_tdd768;
                formatData.AddField("noSlotsForTFCIandTPC", tdd.noSlotsForTFCIandTPC);
                formatData.AddField("e-PUCH-ContantValue", tdd.e_PUCH_ContantValue);
                if (tdd._sequence_1 != null)
                {
                    formatData.BeginArray("e-PUCH-TS-ConfigurationList", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots item in tdd._sequence_1)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeE_PUCH_TS_Slots.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("e-PUCH-CodeHopping", tdd.e_PUCH_CodeHopping == 0 ? "False" : "True");
                formatData.AddField("e-PUCH-TPC-Step-Size", tdd.e_PUCH_TPC_Step_Size);
                formatData.AddField("minimum-Allowed-Code-Rate", tdd.minimum_Allowed_Code_Rate);
                formatData.AddField("maximum-Allowed-Code-Rate", tdd.maximum_Allowed_Code_Rate);
            }
            if (ie.Optionaltdd128 != null)
            {
                var tdd = ie.Optionaltdd128;
                if (tdd.Optionalsnpl_ReportType != null)
                {
                    string strsnpl_ReportType;
                    if (tdd.Optionalsnpl_ReportType.snpl_ReportType == 0)
                    {
                        strsnpl_ReportType = "type1";
                    }
                    else if (tdd.Optionalsnpl_ReportType.snpl_ReportType == 1)
                    {
                        strsnpl_ReportType = "type2";
                    }
                    else
                    {
                        strsnpl_ReportType = "ERROR Unknown enum";
                    }
                    formatData.AddField("snpl-ReportType", strsnpl_ReportType);
                }
                formatData.AddField("prxdes-base", tdd.prxdes_base);
                if (tdd.OptionalbeaconPLEst.HasValue)
                {
                    formatData.AddField("beaconPLEst", string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.BEACON_PL_EstTable.Lookup((BEACON_PL_Est)tdd.OptionalbeaconPLEst.Value)));
                }
                formatData.BeginIE("tpc-StepSize", IeTPC_StepSizeTDD.GetValueText(tdd.tpc_StepSize));
                IeTPC_StepSizeTDD.FormatIE(tdd.tpc_StepSize, formatData, context);
                formatData.EndIE();
                if (tdd.Optionalpebase_PowerControlGAP != null)
                {
                    formatData.BeginIE("pebase-PowerControlGAP", IePowerControlGAP.GetValueText(tdd.Optionalpebase_PowerControlGAP));
                    IePowerControlGAP.FormatIE(tdd.Optionalpebase_PowerControlGAP, formatData, context);
                    formatData.EndIE();
                }
                if (tdd.Optionalul_SynchronisationParameters != null)
                {
                    formatData.BeginIE("ul-SynchronisationParameters", IeUL_SynchronisationParameters_r4.GetValueText(tdd.Optionalul_SynchronisationParameters));
                    IeUL_SynchronisationParameters_r4.FormatIE(tdd.Optionalul_SynchronisationParameters, formatData, context);
                    formatData.EndIE();
                }
                if (tdd._sequence_2 != null)
                {
                    formatData.BeginArray("e-PUCH-TS-ConfigurationList", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots_LCR item in tdd._sequence_2)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeE_PUCH_TS_Slots_LCR.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("minimum-Allowed-Code-Rate", tdd.minimum_Allowed_Code_Rate);
                formatData.AddField("maximum-Allowed-Code-Rate", tdd.maximum_Allowed_Code_Rate);
                formatData.AddField("maximumNumOfRetransSchedInfo", tdd.maximumNumOfRetransSchedInfo);
                formatData.AddField("retransTimerForSchedInfo", tdd.retransTimerForSchedInfo);
            }
            if (ie.OptionalpowerOffsetForSchedInfo.HasValue)
            {
                formatData.AddField("powerOffsetForSchedInfo", ie.OptionalpowerOffsetForSchedInfo.Value);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_Info ie)
        {
            return "E_PUCH_Info";
        }
    }
}
