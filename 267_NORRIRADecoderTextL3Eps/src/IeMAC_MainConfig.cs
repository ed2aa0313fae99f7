using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeMAC_MainConfig
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMAC_MainConfig ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalul_SCH_Config != null)
            {
                if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx != null)
                {
                    string p20_1;
                    if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n1) { p20_1 = "n1";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n2) { p20_1 = "n2";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n3) { p20_1 = "n3";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n4) { p20_1 = "n4";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n5) { p20_1 = "n5";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n6) { p20_1 = "n6";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n7) { p20_1 = "n7";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n8) { p20_1 = "n8";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n10) { p20_1 = "n10";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n12) { p20_1 = "n12";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n16) { p20_1 = "n16";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n20) { p20_1 = "n20";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n24) { p20_1 = "n24";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.n28) { p20_1 = "n28";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.spare2) { p20_1 = "spare2";}
                    else if (ie.Optionalul_SCH_Config.OptionalmaxHARQ_Tx.maxHARQ_Tx == IeMAC_MainConfig_OptionalMaxHARQ_Tx.spare1) { p20_1 = "spare1";}
                    else { p20_1 = string.Empty;}
                    formatData.AddField("maxHARQ-Tx", p20_1);
                }
                if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer != null)
                {
                    string p23_1;
                    if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf5) { p23_1 = "sf5";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf10) { p23_1 = "sf10";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf16) { p23_1 = "sf16";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf20) { p23_1 = "sf20";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf32) { p23_1 = "sf32";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf40) { p23_1 = "sf40";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf64) { p23_1 = "sf64";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf80) { p23_1 = "sf80";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf128) { p23_1 = "sf128";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf160) { p23_1 = "sf160";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf320) { p23_1 = "sf320";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf640) { p23_1 = "sf640";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf1280) { p23_1 = "sf1280";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.sf2560) { p23_1 = "sf2560";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.infinity) { p23_1 = "infinity";}
                    else if (ie.Optionalul_SCH_Config.OptionalperiodicEVTADOR_Timer.periodicEVTADOR_Timer == IeMAC_MainConfig_periodicEVTADOR_Timer.spare1) { p23_1 = "spare1";}
                    else { p23_1 = string.Empty;}
                    formatData.AddField("periodicEVTADOR-Timer", p23_1);
                }
                string p26_1;
                if (ie.Optionalul_SCH_Config.retxEVTADOR_Timer == IeMAC_MainConfig_retxEVTADOR_Timer.sf320) { p26_1 = "sf320";}
                else if (ie.Optionalul_SCH_Config.retxEVTADOR_Timer == IeMAC_MainConfig_retxEVTADOR_Timer.sf640) { p26_1 = "sf640";}
                else if (ie.Optionalul_SCH_Config.retxEVTADOR_Timer == IeMAC_MainConfig_retxEVTADOR_Timer.sf1280) { p26_1 = "sf1280";}
                else if (ie.Optionalul_SCH_Config.retxEVTADOR_Timer == IeMAC_MainConfig_retxEVTADOR_Timer.sf2560) { p26_1 = "sf2560";}
                else if (ie.Optionalul_SCH_Config.retxEVTADOR_Timer == IeMAC_MainConfig_retxEVTADOR_Timer.sf5120) { p26_1 = "sf5120";}
                else if (ie.Optionalul_SCH_Config.retxEVTADOR_Timer == IeMAC_MainConfig_retxEVTADOR_Timer.sf10240) { p26_1 = "sf10240";}
                else if (ie.Optionalul_SCH_Config.retxEVTADOR_Timer == IeMAC_MainConfig_retxEVTADOR_Timer.spare2) { p26_1 = "spare2";}
                else if (ie.Optionalul_SCH_Config.retxEVTADOR_Timer == IeMAC_MainConfig_retxEVTADOR_Timer.spare1) { p26_1 = "spare1";}
                else { p26_1 = string.Empty;}
                formatData.AddField("retxEVTADOR-Timer", p26_1);
                string p29_1;
                if (ie.Optionalul_SCH_Config.ttiBundling == 0) {p29_1 ="True";}
                else {p29_1 = "False";}
                formatData.AddField("ttiBundling", p29_1);
            }
            if (ie.Optionaldrx_Config != null)
            {
                formatData.BeginIE("drx-Config", IeDRX_Config.GetValueText(ie.Optionaldrx_Config));
                ie.Optionaldrx_Config.FormatIE(formatData, context);
                formatData.EndIE();
            }
            string p28_1 = string.Empty;
            p28_1 = string.Format("sf{0}", TimeAlignmentTimerTable.Lookup(ie.timeAlignmentTimerDedicated));
            formatData.AddField("timeAlignmentTimerDedicated", p28_1);
            if (ie.Optionalphr_Config != null)
            {
                string p30_1 = string.Empty;
                if (ie.Optionalphr_Config._choice_2 == 0)
                {
                    p30_1 = "setup";
                }
                else if (ie.Optionalphr_Config._choice_2 == 1)
                {
                    p30_1 = "release";
                }
                formatData.AddField("phr-Config", p30_1);
                if (ie.Optionalphr_Config.Optionalsetup != null)
                {
                    string p32_1 = string.Empty;
                    if (ie.Optionalphr_Config.Optionalsetup.periodicPHR_Timer == IeMAC_MainConfig_periodicPHR_Timer.sf10) { p32_1 = "sf10";}
                    else if (ie.Optionalphr_Config.Optionalsetup.periodicPHR_Timer == IeMAC_MainConfig_periodicPHR_Timer.sf20) { p32_1 = "sf20";}
                    else if (ie.Optionalphr_Config.Optionalsetup.periodicPHR_Timer == IeMAC_MainConfig_periodicPHR_Timer.sf50) { p32_1 = "sf50";}
                    else if (ie.Optionalphr_Config.Optionalsetup.periodicPHR_Timer == IeMAC_MainConfig_periodicPHR_Timer.sf100) { p32_1 = "sf100";}
                    else if (ie.Optionalphr_Config.Optionalsetup.periodicPHR_Timer == IeMAC_MainConfig_periodicPHR_Timer.sf200) { p32_1 = "sf200";}
                    else if (ie.Optionalphr_Config.Optionalsetup.periodicPHR_Timer == IeMAC_MainConfig_periodicPHR_Timer.sf500) { p32_1 = "sf500";}
                    else if (ie.Optionalphr_Config.Optionalsetup.periodicPHR_Timer == IeMAC_MainConfig_periodicPHR_Timer.sf1000) { p32_1 = "sf1000";}
                    else if (ie.Optionalphr_Config.Optionalsetup.periodicPHR_Timer == IeMAC_MainConfig_periodicPHR_Timer.infinity) { p32_1 = "infinity";}
                    else { p32_1 = string.Empty;}
                    formatData.AddField("periodicPHR-Timer", p32_1);
                    string p35_1 = string.Empty;
                    if (ie.Optionalphr_Config.Optionalsetup.prohibitPHR_Timer == IeMAC_MainConfig_prohibitPHR_Timer.sf0) { p35_1 = "sf0";}
                    else if (ie.Optionalphr_Config.Optionalsetup.prohibitPHR_Timer == IeMAC_MainConfig_prohibitPHR_Timer.sf10) { p35_1 = "sf10";}
                    else if (ie.Optionalphr_Config.Optionalsetup.prohibitPHR_Timer == IeMAC_MainConfig_prohibitPHR_Timer.sf20) { p35_1 = "sf20";}
                    else if (ie.Optionalphr_Config.Optionalsetup.prohibitPHR_Timer == IeMAC_MainConfig_prohibitPHR_Timer.sf50) { p35_1 = "sf50";}
                    else if (ie.Optionalphr_Config.Optionalsetup.prohibitPHR_Timer == IeMAC_MainConfig_prohibitPHR_Timer.sf100) { p35_1 = "sf100";}
                    else if (ie.Optionalphr_Config.Optionalsetup.prohibitPHR_Timer == IeMAC_MainConfig_prohibitPHR_Timer.sf200) { p35_1 = "sf200";}
                    else if (ie.Optionalphr_Config.Optionalsetup.prohibitPHR_Timer == IeMAC_MainConfig_prohibitPHR_Timer.sf500) { p35_1 = "sf500";}
                    else if (ie.Optionalphr_Config.Optionalsetup.prohibitPHR_Timer == IeMAC_MainConfig_prohibitPHR_Timer.sf1000) { p35_1 = "sf1000";}
                    else { p35_1 = string.Empty;}
                    formatData.AddField("prohibitPHR-Timer", p35_1);
                    string p37_1 = string.Empty;
                    if (ie.Optionalphr_Config.Optionalsetup.dl_PathlossChange == IeMAC_MainConfig_dl_PathlossChange.dB1) { p37_1 = "dB1";}
                    else if (ie.Optionalphr_Config.Optionalsetup.dl_PathlossChange == IeMAC_MainConfig_dl_PathlossChange.dB3) { p37_1 = "dB3";}
                    else if (ie.Optionalphr_Config.Optionalsetup.dl_PathlossChange == IeMAC_MainConfig_dl_PathlossChange.dB6) { p37_1 = "dB6";}
                    else if (ie.Optionalphr_Config.Optionalsetup.dl_PathlossChange == IeMAC_MainConfig_dl_PathlossChange.infinity) { p37_1 = "infinity";}
                    else { p37_1 = string.Empty;}
                    formatData.AddField("dl-PathlossChange", p37_1);
                }
            }
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock18 != null)
                {
                    var p70_1 = ie.OptionalExtension.OptionalVersionBlock18.Optionalsr_ProhibitTimer_r9;
                    if (p70_1.HasValue)
                    {
                        formatData.AddField("sr-ProhibitTimer-r9", ie.OptionalExtension.OptionalVersionBlock18.Optionalsr_ProhibitTimer_r9);
                    }
                }
                if (ie.OptionalExtension.OptionalVersionBlock19 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020 != null)
                    {
                        if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalsCellDeactivationTimer_r10 != null)
                        {
                            string p71_1 = string.Empty;
                            if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalsCellDeactivationTimer_r10.sCellDeactivationTimer_r10 == IeMAC_MainConfig_v1020_OptionalsCellDeactivationTimer_r10_sCellDeactivationTimer_r10.rf2) { p71_1 = "rf2";}
                            else if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalsCellDeactivationTimer_r10.sCellDeactivationTimer_r10 == IeMAC_MainConfig_v1020_OptionalsCellDeactivationTimer_r10_sCellDeactivationTimer_r10.rf4) { p71_1 = "rf4";}
                            else if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalsCellDeactivationTimer_r10.sCellDeactivationTimer_r10 == IeMAC_MainConfig_v1020_OptionalsCellDeactivationTimer_r10_sCellDeactivationTimer_r10.rf8) { p71_1 = "rf8";}
                            else if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalsCellDeactivationTimer_r10.sCellDeactivationTimer_r10 == IeMAC_MainConfig_v1020_OptionalsCellDeactivationTimer_r10_sCellDeactivationTimer_r10.rf16) { p71_1 = "rf16";}
                            else if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalsCellDeactivationTimer_r10.sCellDeactivationTimer_r10 == IeMAC_MainConfig_v1020_OptionalsCellDeactivationTimer_r10_sCellDeactivationTimer_r10.rf32) { p71_1 = "rf32";}
                            else if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalsCellDeactivationTimer_r10.sCellDeactivationTimer_r10 == IeMAC_MainConfig_v1020_OptionalsCellDeactivationTimer_r10_sCellDeactivationTimer_r10.rf64) { p71_1 = "rf64";}
                            else if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalsCellDeactivationTimer_r10.sCellDeactivationTimer_r10 == IeMAC_MainConfig_v1020_OptionalsCellDeactivationTimer_r10_sCellDeactivationTimer_r10.rf128) { p71_1 = "rf128";}
                            else if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalsCellDeactivationTimer_r10.sCellDeactivationTimer_r10 == IeMAC_MainConfig_v1020_OptionalsCellDeactivationTimer_r10_sCellDeactivationTimer_r10.spare) { p71_1 = "spare";}
                            else { p71_1 = string.Empty;}
                            formatData.AddField("sCellDeactivationTimer-r10", p71_1);
                        }
                        if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalextendedEVTADOR_Sizes_r10 != null)
                        {
                            formatData.BeginIE("extendedEVTADOR-Sizes-r10", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalextendedEVTADOR_Sizes_r10));
                            ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalextendedEVTADOR_Sizes_r10.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                        if (ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalextendedPHR_r10 != null)
                        {
                            formatData.BeginIE("extendedPHR-r10", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalextendedPHR_r10));
                            ie.OptionalExtension.OptionalVersionBlock19.Optionalmac_MainConfig_v1020.OptionalextendedPHR_r10.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                    }
                }
                if (ie.OptionalExtension.OptionalVersionBlock20 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock20.Optionalstag_ToReleaseList_r11 != null)
                    {
                        formatData.BeginIE("stag-ToReleaseList-r11", IeSTAG_ToReleaseList_r11.GetValueText(ie.OptionalExtension.OptionalVersionBlock20.Optionalstag_ToReleaseList_r11));
                        ie.OptionalExtension.OptionalVersionBlock20.Optionalstag_ToReleaseList_r11.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.OptionalExtension.OptionalVersionBlock20.Optionalstag_ToAddModList_r11 != null)
                    {
                        formatData.BeginIE("stag-ToAddModList-r11", IeSTAG_ToAddModList_r11.GetValueText(ie.OptionalExtension.OptionalVersionBlock20.Optionalstag_ToAddModList_r11));
                        ie.OptionalExtension.OptionalVersionBlock20.Optionalstag_ToAddModList_r11.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.OptionalExtension.OptionalVersionBlock20.Optionaldrx_Config_v1130 != null)
                    {
                        formatData.BeginIE("drx-Config-v1130", IeDRX_Config_v1130.GetValueText(ie.OptionalExtension.OptionalVersionBlock20.Optionaldrx_Config_v1130));
                        ie.OptionalExtension.OptionalVersionBlock20.Optionaldrx_Config_v1130.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                }
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMAC_MainConfig ie) { return string.Empty;}
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMAC_MainConfig ie) { return "MAC-MainConfig";}
    }
}
