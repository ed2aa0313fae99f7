namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_CapabilityAddXDD_Mode_v1130
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalphyLayerParameters_v1130 != null)
            {
                formatData.BeginIE("phyLayerParameters_v1130", IePhyLayerParameters_v1130.GetValueText(ie.OptionalphyLayerParameters_v1130));
                IePhyLayerParameters_v1130.FormatIE(ie.OptionalphyLayerParameters_v1130, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmeasParameters_v1130 != null)
            {
                formatData.BeginIE("measParameters_v1130", IeMeasParameters_v1130.GetValueText(ie.OptionalmeasParameters_v1130));
                IeMeasParameters_v1130.FormatIE(ie.OptionalmeasParameters_v1130, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalotherParameters_r11 != null)
            {
                formatData.BeginIE("otherParameters_r11", IeOther_Parameters_r11.GetValueText(ie.OptionalotherParameters_r11));
                IeOther_Parameters_r11.FormatIE(ie.OptionalotherParameters_r11, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1130 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1130 ie)
        {
            return "UE-EUTRA-Capability-v1130-IEs";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_MainConfigSCell_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMAC_MainConfigSCell_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalstag_Id_r11 != null)
            {
                formatData.BeginIE("stag-Id-r11", IeSTAG_Id_r11.GetValueText(ie.Optionalstag_Id_r11));
                IeSTAG_Id_r11.FormatIE(ie.Optionalstag_Id_r11, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMAC_MainConfigSCell_r11 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMAC_MainConfigSCell_r11 ie)
        {
            return "MAC-MainConfigSCell-r11";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysCellIdRangeUTRA_FDD_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRangeUTRA_FDD_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("start-r9", IePhysCellIdUTRA_FDD.GetValueText(ie.start_r9));
            IePhysCellIdUTRA_FDD.FormatIE(ie.start_r9, formatData, context);
            formatData.EndIE();
            if (ie.Optionalrange_r9 != null)
            {
                formatData.AddField("range-r9", ie.Optionalrange_r9);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRangeUTRA_FDD_r9 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRangeUTRA_FDD_r9 ie)
        {
            return "PhysCellIdRangeUTRA-FDD-r9";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_ConfigCommon
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_ConfigCommon ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("referenceSignalPower", ie.referenceSignalPower);
            formatData.AddField("p-b", ie.p_b);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_ConfigCommon ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_ConfigCommon ie)
        {
            return "PDSCH-ConfigCommon";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTDD_Config_v1130
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTDD_Config_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            string textSpecialSubframePatterns_v1130 = string.Empty;

            if (ie.specialSubframePatterns_v1130 == NORRIRA.Decoder.Messages.L3Eps.IeTDD_Config_v1130.specialSubframePatterns_v1130Type.ssp7)
            {
                textSpecialSubframePatterns_v1130 = "ssp7";
            }
            else if (ie.specialSubframePatterns_v1130 == NORRIRA.Decoder.Messages.L3Eps.IeTDD_Config_v1130.specialSubframePatterns_v1130Type.ssp9)
            {
                textSpecialSubframePatterns_v1130 = "ssp9";
            }
            else
            {
                textSpecialSubframePatterns_v1130 = "unknown";
            }

            formatData.AddField("specialSubframePatterns-v1130", textSpecialSubframePatterns_v1130);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTDD_Config_v1130 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTDD_Config_v1130 ie)
        {
            return "TDD-Config-v1130";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSupportedBandCombination_v1090
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandCombination_v1090 ie, FormatData formatData, TextDecoderContext context)
        {
            string anonymousName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("SupportedBandCombination-v1090", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeBandCombinationParameters_v1090 _sequence_1Item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(anonymousName);
                    NORRIRA.Decoder.Text.L3Eps.IeBandCombinationParameters_v1090.FormatIE(_sequence_1Item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandCombination_v1090 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandCombination_v1090 ie)
        {
            return "SupportedBandCombination-v1090";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeP_Max
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeP_Max ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeP_Max ie)
        {
            string valueText = string.Empty;
            valueText = string.Format("{0}", ie.P_Max);
            return valueText;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeP_Max ie)
        {
            return "P-Max";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandParameters_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("bandEUTRA-r10", NORRIRA.Decoder.Text.L3Eps.IeFreqBandIndicator.GetValueText(ie.bandEUTRA_r10));
            NORRIRA.Decoder.Text.L3Eps.IeFreqBandIndicator.FormatIE(ie.bandEUTRA_r10, formatData, context);
            formatData.EndIE();
            if (ie.OptionalbandParametersUL_r10 != null)
            {
                formatData.BeginIE("bandParametersUL-r10", IeBandParametersUL_r10.GetValueText(ie.OptionalbandParametersUL_r10));
                IeBandParametersUL_r10.FormatIE(ie.OptionalbandParametersUL_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalbandParametersDL_r10 != null)
            {
                formatData.BeginIE("bandParametersDL-r10", IeBandParametersDL_r10.GetValueText(ie.OptionalbandParametersDL_r10));
                IeBandParametersDL_r10.FormatIE(ie.OptionalbandParametersDL_r10, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_r10 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_r10 ie)
        {
            return "BandParameters-r10";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRACH_ConfigCommonSCell_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRACH_ConfigCommonSCell_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("powerRampingParameters-r11", IePowerRampingParameters.GetValueText(ie.powerRampingParameters_r11));
            IePowerRampingParameters.FormatIE(ie.powerRampingParameters_r11, formatData, context);
            formatData.EndIE();
            string textPreambleTransMax_r11 = string.Empty;
            textPreambleTransMax_r11 = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.PreambleTransMaxTable.Lookup(ie.preambleTransMax_r11));
            formatData.AddField("preambleTransMax-r11", textPreambleTransMax_r11);

            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRACH_ConfigCommonSCell_r11 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRACH_ConfigCommonSCell_r11 ie)
        {
            return "RACH-ConfigCommonSCell-r11";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRF_Parameters_v1130
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportedBandCombination_v1130 != null)
            {
                formatData.BeginIE("supportedBandCombination-v1130", IeSupportedBandCombination_v1130.GetValueText(ie.OptionalsupportedBandCombination_v1130));
                NORRIRA.Decoder.Text.L3Eps.IeSupportedBandCombination_v1130.FormatIE(ie.OptionalsupportedBandCombination_v1130, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1130 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1130 ie)
        {
            return "RF-Parameters-v1130";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResult2EUTRA_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("carrierFreq-r9", IeARFCN_ValueEUTRA.GetValueText(ie.carrierFreq_r9));
            NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA.FormatIE(ie.carrierFreq_r9, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("measResultList-r9", NORRIRA.Decoder.Text.L3Eps.IeMeasResultListEUTRA.GetValueText(ie.measResultList_r9));
            NORRIRA.Decoder.Text.L3Eps.IeMeasResultListEUTRA.FormatIE(ie.measResultList_r9, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_r9 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_r9 ie)
        {
            return "MeasResult2EUTRA-r9";
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_Config
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePRACH_Config ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("rootSequenceIndex", ie.rootSequenceIndex);
            if (ie.Optionalprach_ConfigInfo != null)
            {
                formatData.BeginIE("prach-ConfigInfo", NORRIRA.Decoder.Text.L3Eps.IePRACH_ConfigInfo.GetValueText(ie.Optionalprach_ConfigInfo));
                NORRIRA.Decoder.Text.L3Eps.IePRACH_ConfigInfo.FormatIE(ie.Optionalprach_ConfigInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePRACH_Config ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePRACH_Config ie)
        {
            return "PRACH-Config";
        }
    }
}
