namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSS_SAT_Info_Almanac_GLOkp
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_GLOkp ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder gloAlmNA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmNA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmNA)
                {
                    gloAlmNA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmNA = gloAlmNA_Builder.ToString();
            string item0 = string.Empty;
            if (ie._BitStringArray_gloAlmNA != null)
            {
                formatData.BeginArray("gloAlmNA", gloAlmNA);
                foreach (byte b in ie._BitStringArray_gloAlmNA)
                {
                    item0 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item0);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmnA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmnA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmnA)
                {
                    gloAlmnA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmnA = gloAlmnA_Builder.ToString();
            string item1 = string.Empty;
            if (ie._BitStringArray_gloAlmnA != null)
            {
                formatData.BeginArray("gloAlmnA", gloAlmnA);
                foreach (byte b in ie._BitStringArray_gloAlmnA)
                {
                    item1 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmHA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmHA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmHA)
                {
                    gloAlmHA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmHA = gloAlmHA_Builder.ToString();
            string item2 = string.Empty;
            if (ie._BitStringArray_gloAlmHA != null)
            {
                formatData.BeginArray("gloAlmHA", gloAlmHA);
                foreach (byte b in ie._BitStringArray_gloAlmHA)
                {
                    item2 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmLambdaA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmLambdaA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmLambdaA)
                {
                    gloAlmLambdaA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmLambdaA = gloAlmLambdaA_Builder.ToString();
            string item3 = string.Empty;
            if (ie._BitStringArray_gloAlmLambdaA != null)
            {
                formatData.BeginArray("gloAlmLambdaA", gloAlmLambdaA);
                foreach (byte b in ie._BitStringArray_gloAlmLambdaA)
                {
                    item3 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item3);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmTlambdaA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmTlambdaA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmTlambdaA)
                {
                    gloAlmTlambdaA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmTlambdaA = gloAlmTlambdaA_Builder.ToString();
            string item4 = string.Empty;
            if (ie._BitStringArray_gloAlmTlambdaA != null)
            {
                formatData.BeginArray("gloAlmTlambdaA", gloAlmTlambdaA);
                foreach (byte b in ie._BitStringArray_gloAlmTlambdaA)
                {
                    item4 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item4);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmDeltaIA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmDeltaIA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmDeltaIA)
                {
                    gloAlmDeltaIA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmDeltaIA = gloAlmDeltaIA_Builder.ToString();
            string item5 = string.Empty;
            if (ie._BitStringArray_gloAlmDeltaIA != null)
            {
                formatData.BeginArray("gloAlmDeltaIA", gloAlmDeltaIA);
                foreach (byte b in ie._BitStringArray_gloAlmDeltaIA)
                {
                    item5 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item5);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAkmDeltaTA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAkmDeltaTA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAkmDeltaTA)
                {
                    gloAkmDeltaTA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAkmDeltaTA = gloAkmDeltaTA_Builder.ToString();
            string item6 = string.Empty;
            if (ie._BitStringArray_gloAkmDeltaTA != null)
            {
                formatData.BeginArray("gloAkmDeltaTA", gloAkmDeltaTA);
                foreach (byte b in ie._BitStringArray_gloAkmDeltaTA)
                {
                    item6 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item6);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmDeltaTdotA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmDeltaTdotA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmDeltaTdotA)
                {
                    gloAlmDeltaTdotA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmDeltaTdotA = gloAlmDeltaTdotA_Builder.ToString();
            string item7 = string.Empty;
            if (ie._BitStringArray_gloAlmDeltaTdotA != null)
            {
                formatData.BeginArray("gloAlmDeltaTdotA", gloAlmDeltaTdotA);
                foreach (byte b in ie._BitStringArray_gloAlmDeltaTdotA)
                {
                    item7 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item7);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmEpsilonA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmEpsilonA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmEpsilonA)
                {
                    gloAlmEpsilonA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmEpsilonA = gloAlmEpsilonA_Builder.ToString();
            string item8 = string.Empty;
            if (ie._BitStringArray_gloAlmEpsilonA != null)
            {
                formatData.BeginArray("gloAlmEpsilonA", gloAlmEpsilonA);
                foreach (byte b in ie._BitStringArray_gloAlmEpsilonA)
                {
                    item8 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item8);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmOmegaA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmOmegaA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmOmegaA)
                {
                    gloAlmOmegaA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmOmegaA = gloAlmOmegaA_Builder.ToString();
            string item9 = string.Empty;
            if (ie._BitStringArray_gloAlmOmegaA != null)
            {
                formatData.BeginArray("gloAlmOmegaA", gloAlmOmegaA);
                foreach (byte b in ie._BitStringArray_gloAlmOmegaA)
                {
                    item9 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item9);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmTauA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmTauA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmTauA)
                {
                    gloAlmTauA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmTauA = gloAlmTauA_Builder.ToString();
            string item10 = string.Empty;
            if (ie._BitStringArray_gloAlmTauA != null)
            {
                formatData.BeginArray("gloAlmTauA", gloAlmTauA);
                foreach (byte b in ie._BitStringArray_gloAlmTauA)
                {
                    item10 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item10);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder gloAlmCA_Builder = new StringBuilder();
            if (ie._BitStringArray_gloAlmCA != null)
            {
                foreach (byte b in ie._BitStringArray_gloAlmCA)
                {
                    gloAlmCA_Builder.Append(string.Format("{0}", b));
                }
            }
            string gloAlmCA = gloAlmCA_Builder.ToString();
            string item11 = string.Empty;
            if (ie._BitStringArray_gloAlmCA != null)
            {
                formatData.BeginArray("gloAlmCA", gloAlmCA);
                foreach (byte b in ie._BitStringArray_gloAlmCA)
                {
                    item11 = string.Format("{0}", b);
                    formatData.BeginArrayItem(item11);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.OptionalgloAlmMA != null)
            {
                StringBuilder gloAlmMA_Builder = new StringBuilder();
                if (ie.OptionalgloAlmMA._BitStringArray_gloAlmMA != null)
                {
                    foreach (byte b in ie.OptionalgloAlmMA._BitStringArray_gloAlmMA)
                    {
                        gloAlmMA_Builder.Append(string.Format("{0}", b));
                    }
                }
                string gloAlmMA = gloAlmMA_Builder.ToString();
                string item12 = string.Empty;
                if (ie.OptionalgloAlmMA._BitStringArray_gloAlmMA != null)
                {
                    formatData.BeginArray("gloAlmMA", gloAlmMA);
                    foreach (byte b in ie.OptionalgloAlmMA._BitStringArray_gloAlmMA)
                    {
                        item12 = string.Format("{0}", b);
                        formatData.BeginArrayItem(item12);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_GLOkp ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_GLOkp ie)
        {
            return "GANSS_SAT_Info_Almanac_GLOkp";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_TransportChannelType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelType ie, FormatData formatData, TextDecoderContext context)
        {
            string item0 = string.Empty;
            if (ie._choice_2 == 0)
            {
                item0 = "dch";
            }
            else if (ie._choice_2 == 1)
            {
                item0 = "fach";
            }
            else if (ie._choice_2 == 2)
            {
                item0 = "dsch";
            }
            else if (ie._choice_2 == 3)
            {
                item0 = "dch-and-dsch";
            }
            else
            {
                item0 = "ERROR Unknown choice";
            }
            formatData.AddField("DL-TransportChannelType", item0);
            if (ie.Optionaldch != null)
            {
                formatData.BeginIE("dch", IeTransportChannelIdentity.GetValueText(ie.Optionaldch));
                ie.Optionaldch.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldsch != null)
            {
                formatData.BeginIE("dsch", IeTransportChannelIdentity.GetValueText(ie.Optionaldsch));
                ie.Optionaldsch.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldch_and_dsch != null)
            {
                formatData.BeginIE("dch-and-dsch", IeTransportChannelIdentityDCHandDSCH.GetValueText(ie.Optionaldch_and_dsch));
                ie.Optionaldch_and_dsch.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelType ie)
        {
            return "DL_TransportChannelType";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAzimuthAndElevation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAzimuthAndElevation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("azimuth", ie.azimuth);
            formatData.AddField("elevation", ie.elevation);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAzimuthAndElevation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAzimuthAndElevation ie)
        {
            return "AzimuthAndElevation";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_TM_RLC_Mode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TM_RLC_Mode ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaltransmissionRLC_Discard != null)
            {
                formatData.BeginIE("transmissionRLC-Discard", IeTransmissionRLC_Discard.GetValueText(ie.OptionaltransmissionRLC_Discard));
                ie.OptionaltransmissionRLC_Discard.FormatIE(formatData, context);
                formatData.EndIE();
            }
            string item1 = string.Empty;
            if (ie.segmentationIndication == 0)
            {
                item1 = "False";
            }
            else
            {
                item1 = "True";
            }
            formatData.AddField("segmentationIndication", item1);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TM_RLC_Mode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TM_RLC_Mode ie)
        {
            return "UL_TM_RLC_Mode";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_d_PDUsizeInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_d_PDUsizeInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("mac-d-PDU-Size", ie.mac_d_PDU_Size);
            formatData.AddField("mac-d-PDU-Index", ie.mac_d_PDU_Index);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_d_PDUsizeInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_d_PDUsizeInfo ie)
        {
            return "MAC_d_PDUsizeInfo";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDedicatedDynamicTF_Info_DynamicTTI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_Info_DynamicTTI ie, FormatData formatData, TextDecoderContext context)
        {
            string item1 = string.Empty;
            if (ie._choice_2 == 0)
            {
                item1 = "bitMode";
            }
            else if (ie._choice_2 == 1)
            {
                item1 = "octetModeType1";
            }
            else
            {
                item1 = "ERROR Unknown choice";
            }
            formatData.AddField("rlc-Size", item1);
            if (ie.OptionalbitMode != null)
            {
                formatData.BeginIE("bitMode", IeBitModeRLC_SizeInfo.GetValueText(ie.OptionalbitMode));
                ie.OptionalbitMode.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaloctetModeType1 != null)
            {
                formatData.BeginIE("octetModeType1", IeOctetModeRLC_SizeInfoType1.GetValueText(ie.OptionaloctetModeType1));
                ie.OptionaloctetModeType1.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("numberOfTbSizeAndTTIList", IeNumberOfTbSizeAndTTIList.GetValueText(ie.numberOfTbSizeAndTTIList));
            ie.numberOfTbSizeAndTTIList.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("logicalChannelList", IeLogicalChannelList.GetValueText(ie.logicalChannelList));
            ie.logicalChannelList.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_Info_DynamicTTI ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDedicatedDynamicTF_Info_DynamicTTI ie)
        {
            return "DedicatedDynamicTF_Info_DynamicTTI";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonUsedFreq2aParameter_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameter_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("nonUsedFreqW", IeW.GetValueText(ie.nonUsedFreqW));
            ie.nonUsedFreqW.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalnonUsedFreqTriggeringConditionDetectedCells != null)
            {
                formatData.BeginIE("nonUsedFreqTriggeringConditionDetectedCells: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnonUsedFreqTriggeringConditionDetectedCells));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnonUsedFreqTriggeringConditionDetectedCells, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeCellInfoListToBeExcluded.GetValueText(ie.Optionaldummy));
                ie.Optionaldummy.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameter_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameter_r11 ie)
        {
            return "NonUsedFreq2aParameter_r11";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonUsedFreq2aParameter_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameter_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("nonUsedFreqW", IeW.GetValueText(ie.nonUsedFreqW));
            ie.nonUsedFreqW.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalnonUsedFreqTriggeringConditionDetectedCells != null)
            {
                formatData.BeginIE("nonUsedFreqTriggeringConditionDetectedCells: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnonUsedFreqTriggeringConditionDetectedCells));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnonUsedFreqTriggeringConditionDetectedCells, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameter_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameter_r10 ie)
        {
            return "NonUsedFreq2aParameter_r10";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHCS_CellReselectInformation_RSCP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHCS_CellReselectInformation_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("penaltyTime", IePenaltyTime_RSCP.GetValueText(ie.penaltyTime));
            ie.penaltyTime.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHCS_CellReselectInformation_RSCP ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHCS_CellReselectInformation_RSCP ie)
        {
            return "HCS_CellReselectInformation_RSCP";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMidambleShiftAndBurstType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType ie, FormatData formatData, TextDecoderContext context)
        {
            string item0 = string.Empty;
            if (ie._choice_2 == 0)
            {
                item0 = "type1";
            }
            else if (ie._choice_2 == 1)
            {
                item0 = "type2";
            }
            else if (ie._choice_2 == 2)
            {
                item0 = "type3";
            }
            else
            {
                item0 = "ERROR Unknown choice";
            }
            formatData.AddField("burstType", item0);
            if (ie.Optionaltype1 != null)
            {
                string item1 = string.Empty;
                item1 = string.Format("{0}", Tables.MidambleConfigurationBurstType1and3Table.Lookup(ie.Optionaltype1.midambleConfigurationBurstType1and3));
                formatData.AddField("midambleConfigurationBurstType1and3", item1);
                string item2 = string.Empty;
                if (ie.Optionaltype1._choice_4 == 0)
                {
                    item2 = "defaultMidamble";
                }
                else if (ie.Optionaltype1._choice_4 == 1)
                {
                    item2 = "commonMidamble";
                }
                else if (ie.Optionaltype1._choice_4 == 2)
                {
                    item2 = "ueSpecificMidamble";
                }
                else
                {
                    item2 = "ERROR Unknown choice";
                }
                formatData.AddField("midambleAllocationMode", item2);
                if (ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift != null)
                {
                    formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift));
                    ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaltype2 != null)
            {
                string item3 = string.Empty;
                item3 = string.Format("{0}", Tables.MidambleConfigurationBurstType2Table.Lookup(ie.Optionaltype2.midambleConfigurationBurstType2));
                formatData.AddField("midambleConfigurationBurstType2", item3);
                string item4 = string.Empty;
                if (ie.Optionaltype2._choice_6 == 0)
                {
                    item4 = "defaultMidamble";
                }
                else if (ie.Optionaltype2._choice_6 == 1)
                {
                    item4 = "commonMidamble";
                }
                else if (ie.Optionaltype2._choice_6 == 2)
                {
                    item4 = "ueSpecificMidamble";
                }
                else
                {
                    item4 = "ERROR Unknown choice";
                }
                formatData.AddField("midambleAllocationMode", item4);
                if (ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift != null)
                {
                    formatData.BeginIE("midambleShift", IeMidambleShiftShort.GetValueText(ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift));
                    ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaltype3 != null)
            {
                string item5 = string.Empty;
                item5 = string.Format("{0}", Tables.MidambleConfigurationBurstType1and3Table.Lookup(ie.Optionaltype3.midambleConfigurationBurstType1and3));
                formatData.AddField("midambleConfigurationBurstType1and3", item5);
                string item6 = string.Empty;
                if (ie.Optionaltype3._choice_8 == 0)
                {
                    item6 = "defaultMidamble";
                }
                else if (ie.Optionaltype3._choice_8 == 1)
                {
                    item6 = "ueSpecificMidamble";
                }
                else
                {
                    item6 = "ERROR Unknown choice";
                }
                formatData.AddField("midambleAllocationMode", item6);
                if (ie.Optionaltype3.OptionalueSpecificMidamble_2midambleShift != null)
                {
                    formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.Optionaltype3.OptionalueSpecificMidamble_2midambleShift));
                    ie.Optionaltype3.OptionalueSpecificMidamble_2midambleShift.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType ie)
        {
            return "MidambleShiftAndBurstType";
        }
    }
}
