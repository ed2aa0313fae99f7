using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAccessServiceClass_TDD
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_TDD ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalchannelisationCodeIndices != null)
            {
                formatData.AddField("channelisationCodeIndices-chCodeIndex7", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex7);
                formatData.AddField("channelisationCodeIndices-chCodeIndex6", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex6);
                formatData.AddField("channelisationCodeIndices-chCodeIndex5", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex5);
                formatData.AddField("channelisationCodeIndices-chCodeIndex4", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex4);
                formatData.AddField("channelisationCodeIndices-chCodeIndex3", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex3);
                formatData.AddField("channelisationCodeIndices-chCodeIndex2", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex2);
                formatData.AddField("channelisationCodeIndices-chCodeIndex1", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex1);
                formatData.AddField("channelisationCodeIndices-chCodeIndex0", ie.OptionalchannelisationCodeIndices.channelisationCodeIndices_chCodeIndex0);
            }
            string selectedValue = string.Empty;
            if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_AccessServiceClass_TDD._choice_2_size1))
            {
                selectedValue = "size1";
            }
            else if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_AccessServiceClass_TDD._choice_2_size2))
            {
                selectedValue = "size2";
            }
            else if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_AccessServiceClass_TDD._choice_2_size4))
            {
                selectedValue = "size4";
            }
            else if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_AccessServiceClass_TDD._choice_2_size8))
            {
                selectedValue = "size8";
            }
            else
            {
                selectedValue = "ERROR Unknown choice";
            }
            formatData.AddField("subchannelSize", selectedValue);
            if (ie.Optionalsize1 != null)
            {
            }
            if (ie.Optionalsize2 != null)
            {
                if (ie.Optionalsize2.Optionalsubchannels != null)
                {
                    string stringSubchannels;
                    if (ie.Optionalsize2.Optionalsubchannels.subchannels == Subchannels.subch0)
                    {
                        stringSubchannels = "subch0";
                    }
                    else if (ie.Optionalsize2.Optionalsubchannels.subchannels == Subchannels.subch1)
                    {
                        stringSubchannels = "subch1";
                    }
                    else
                    {
                        stringSubchannels = "ERROR Unknown enum";
                    }
                    formatData.AddField("subchannels", stringSubchannels);
                }
            }
            if (ie.Optionalsize4 != null)
            {
                if (ie.Optionalsize4.Optionalsubchannels_1 != null)
                {
                    formatData.AddField("subchannels-subCh3", ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh3);
                    formatData.AddField("subchannels-subCh2", ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh2);
                    formatData.AddField("subchannels-subCh1", ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh1);
                    formatData.AddField("subchannels-subCh0", ie.Optionalsize4.Optionalsubchannels_1.subchannels_subCh0);
                }
            }
            if (ie.Optionalsize8 != null)
            {
                if (ie.Optionalsize8.Optionalsubchannels_2 != null)
                {
                    formatData.AddField("subchannels-subCh7", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh7);
                    formatData.AddField("subchannels-subCh6", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh6);
                    formatData.AddField("subchannels-subCh5", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh5);
                    formatData.AddField("subchannels-subCh4", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh4);
                    formatData.AddField("subchannels-subCh3", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh3);
                    formatData.AddField("subchannels-subCh2", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh2);
                    formatData.AddField("subchannels-subCh1", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh1);
                    formatData.AddField("subchannels-subCh0", ie.Optionalsize8.Optionalsubchannels_2.subchannels_subCh0);
                }
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_TDD ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_TDD ie)
        {
            return "AccessServiceClass_TDD";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSGInterFreqCellInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeCSGInterFreqCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("frequencyInfo", ie.frequencyInfo.GetValueText());
            ie.frequencyInfo.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("cSGInterFreqCellInfoListperFreq", ie.cSGInterFreqCellInfoListperFreq.GetValueText());
            ie.cSGInterFreqCellInfoListperFreq.FormatIE(formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeCSGInterFreqCellInfo ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeCSGInterFreqCellInfo ie)
        {
            return "CSGInterFreqCellInfo";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePELVAVEL_AccessClassBarredList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IePELVAVEL_AccessClassBarredList ie, FormatData formatData, TextDecoderContext context)
        {
            string stringItem = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("PELVAVEL-AccessClassBarredList", string.Empty);
                foreach (AccessClassBarred _item in ie._sequence_1)
                {
                    stringItem = string.Format("{0}", AccessClassBarredTable.Lookup(_item));
                    formatData.BeginArrayItem(stringItem);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IePELVAVEL_AccessClassBarredList ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IePELVAVEL_AccessClassBarredList ie)
        {
            return "PELVAVEL_AccessClassBarredList";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiflowPerBandCapability
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMultiflowPerBandCapability ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("numberOfCells", ie.numberOfCells);
            formatData.AddField("numberOfFrequencies", ie.numberOfFrequencies);
            if (ie.Optionalmimo != null)
            {
                string stringmimo = string.Empty;
                stringmimo = string.Format("{0}", MultiflowMIMOCapabilityTable.Lookup(ie.Optionalmimo.Value));
                formatData.AddField("mimo", stringmimo);
            }
            if (ie.OptionalnonContiguousCapability != null)
            {
                formatData.BeginIE("nonContiguousCapability", ie.OptionalnonContiguousCapability.GetValueText());
                ie.OptionalnonContiguousCapability.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMultiflowPerBandCapability ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMultiflowPerBandCapability ie)
        {
            return "MultiflowPerBandCapability";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeASCSetting_TDD_r7
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeASCSetting_TDD_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalaccessServiceClass_TDD != null)
            {
                formatData.BeginIE("accessServiceClass-TDD", ie.OptionalaccessServiceClass_TDD.GetValueText());
                ie.OptionalaccessServiceClass_TDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeASCSetting_TDD_r7 ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeASCSetting_TDD_r7 ie)
        {
            return "ASCSetting_TDD_r7";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRemovedIntraFreqCellListOnSecULFreq
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRemovedIntraFreqCellListOnSecULFreq ie, FormatData formatData, TextDecoderContext context)
        {
            string selectedValue = string.Empty;
            if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_RemovedIntraFreqCellListOnSecULFreq._choice_2_removeAllIntraFreqCells))
            {
                selectedValue = "removeAllIntraFreqCells";
            }
            else if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_RemovedIntraFreqCellListOnSecULFreq._choice_2_removeSomeIntraFreqCells))
            {
                selectedValue = "removeSomeIntraFreqCells";
            }
            else if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_RemovedIntraFreqCellListOnSecULFreq._choice_2_removeNoIntraFreqCells))
            {
                selectedValue = "removeNoIntraFreqCells";
            }
            else
            {
                selectedValue = "ERROR Unknown choice";
            }
            formatData.AddField("RemovedIntraFreqCellListOnSecULFreq", selectedValue);
            if (ie.OptionalremoveAllIntraFreqCells != null)
            {
            }
            if (ie.OptionalremoveSomeIntraFreqCells != null)
            {
                string stringItem = string.Empty;
                if (ie.OptionalremoveSomeIntraFreqCells._sequence_1 != null)
                {
                    formatData.BeginArray("removeSomeIntraFreqCells", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.L3.IeIntraFreqCellIDOnSecULFreq _item in ie.OptionalremoveSomeIntraFreqCells._sequence_1)
                    {
                        stringItem = string.Format("{0}", _item.IntraFreqCellIDOnSecULFreq);
                        formatData.BeginArrayItem(stringItem);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalremoveNoIntraFreqCells != null)
            {
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRemovedIntraFreqCellListOnSecULFreq ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRemovedIntraFreqCellListOnSecULFreq ie)
        {
            return "RemovedIntraFreqCellListOnSecULFreq";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurement_Feedback_Info_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMeasurement_Feedback_Info_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            string selectedValue = string.Empty;
            if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_Measurement_Feedback_Info_r11._choice_2_fdd))
            {
                selectedValue = "fdd";
            }
            else if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_Measurement_Feedback_Info_r11._choice_2_tdd))
            {
                selectedValue = "tdd";
            }
            else
            {
                selectedValue = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", selectedValue);
            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("measurementPowerOffset", ie.Optionalfdd.measurementPowerOffset.GetValueText());
                ie.Optionalfdd.measurementPowerOffset.FormatIE(formatData, context);
                formatData.EndIE();
                string stringfeedback_cycle = string.Empty;
                stringfeedback_cycle = string.Format("{0}", Feedback_cycle_r7Table.Lookup(ie.Optionalfdd.feedback_cycle));
                formatData.AddField("feedback-cycle", stringfeedback_cycle);
                formatData.BeginIE("cqi-RepetitionFactor", ie.Optionalfdd.cqi_RepetitionFactor.GetValueText());
                ie.Optionalfdd.cqi_RepetitionFactor.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalfdd.Optionalcqi_RepetitionFactor_Assisting != null)
                {
                    formatData.BeginIE("cqi-RepetitionFactor-Assisting", ie.Optionalfdd.Optionalcqi_RepetitionFactor_Assisting.GetValueText());
                    ie.Optionalfdd.Optionalcqi_RepetitionFactor_Assisting.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("deltaCQI", ie.Optionalfdd.deltaCQI.GetValueText());
                ie.Optionalfdd.deltaCQI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd != null)
            {
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMeasurement_Feedback_Info_r11 ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMeasurement_Feedback_Info_r11 ie)
        {
            return "Measurement_Feedback_Info_r11";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFACH_PCH_Information
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeFACH_PCH_Information ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("transportFormatSet", ie.transportFormatSet.GetValueText());
            ie.transportFormatSet.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("transportChannelIdentity", ie.transportChannelIdentity.GetValueText());
            ie.transportChannelIdentity.FormatIE(formatData, context);
            formatData.EndIE();
            string stringctch_Indicator = string.Empty;
            if (ie.ctch_Indicator == 0)
            {
                stringctch_Indicator = "False";
            }
            else
            {
                stringctch_Indicator = "True";
            }
            formatData.AddField("ctch-Indicator", stringctch_Indicator);
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeFACH_PCH_Information ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeFACH_PCH_Information ie)
        {
            return "FACH_PCH_Information";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_CommonRBIdentity
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBIdentity ie, FormatData formatData, TextDecoderContext context)
        {
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBIdentity ie)
        {
            string valueText = String.Empty;
            valueText = string.Format("{0}", ie.MBMS_CommonRBIdentity);
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBIdentity ie)
        {
            return "MBMS_CommonRBIdentity";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGPS_CorrectionSatInfoList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            string stringItem = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DGPS-CorrectionSatInfoList", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfo _item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(stringItem);
                    _item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfoList ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfoList ie)
        {
            return "DGPS_CorrectionSatInfoList";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_AGCH_Information_r7
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string selectedValue = string.Empty;
            if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_E_AGCH_Information_r7._choice_2_fdd))
            {
                selectedValue = "fdd";
            }
            else if (ie._choice_2 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_E_AGCH_Information_r7._choice_2_tdd))
            {
                selectedValue = "tdd";
            }
            else
            {
                selectedValue = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecific", selectedValue);
            if (ie.Optionalfdde_AGCH_ChannelisationCode != null)
            {
                formatData.BeginIE("e-AGCH-ChannelisationCode", ie.Optionalfdde_AGCH_ChannelisationCode.GetValueText());
                ie.Optionalfdde_AGCH_ChannelisationCode.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd != null)
            {
                string selectedValue_1 = string.Empty;
                if (ie.Optionaltdd._choice_4 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_Tdd._choice_4_tdd384))
                {
                    selectedValue_1 = "tdd384";
                }
                else if (ie.Optionaltdd._choice_4 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_Tdd._choice_4_tdd768))
                {
                    selectedValue_1 = "tdd768";
                }
                else if (ie.Optionaltdd._choice_4 == (int)(global::NORRIRA.Decoder.Messages.L3.Choice_Tdd._choice_4_tdd128))
                {
                    selectedValue_1 = "tdd128";
                }
                else
                {
                    selectedValue_1 = "ERROR Unknown choice";
                }
                formatData.AddField("tdd", selectedValue_1);
                if (ie.Optionaltdd.Optionaltdd384 != null)
                {
                    string stringlong_Term_Grant_Indicator = string.Empty;
                    if (ie.Optionaltdd.Optionaltdd384.Optionallong_Term_Grant_Indicator != null)
                    {
                        if (ie.Optionaltdd.Optionaltdd384.Optionallong_Term_Grant_Indicator == 0)
                        {
                            stringlong_Term_Grant_Indicator = "False";
                        }
                        else
                        {
                            stringlong_Term_Grant_Indicator = "True";
                        }
                        formatData.AddField("long-Term-Grant-Indicator", stringlong_Term_Grant_Indicator);
                    }
                    formatData.AddField("length-of-TTRI-field", ie.Optionaltdd.Optionaltdd384.length_of_TTRI_field);
                    formatData.BeginIE("e-AGCH-Set-Config", ie.Optionaltdd.Optionaltdd384.e_AGCH_Set_Config.GetValueText());
                    ie.Optionaltdd.Optionaltdd384.e_AGCH_Set_Config.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("e-AGCH-BLER-Target", ie.Optionaltdd.Optionaltdd384.e_AGCH_BLER_Target.GetValueText());
                    ie.Optionaltdd.Optionaltdd384.e_AGCH_BLER_Target.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd.Optionaltdd768 != null)
                {
                    string stringlong_Term_Grant_Indicator_1 = string.Empty;
                    if (ie.Optionaltdd.Optionaltdd768.Optionallong_Term_Grant_Indicator != null)
                    {
                        if (ie.Optionaltdd.Optionaltdd768.Optionallong_Term_Grant_Indicator == 0)
                        {
                            stringlong_Term_Grant_Indicator_1 = "False";
                        }
                        else
                        {
                            stringlong_Term_Grant_Indicator_1 = "True";
                        }
                        formatData.AddField("long-Term-Grant-Indicator", stringlong_Term_Grant_Indicator_1);
                    }
                    formatData.AddField("length-of-TTRI-field", ie.Optionaltdd.Optionaltdd768.length_of_TTRI_field);
                    formatData.BeginIE("e-AGCH-Set-Config", ie.Optionaltdd.Optionaltdd768.e_AGCH_Set_Config.GetValueText());
                    ie.Optionaltdd.Optionaltdd768.e_AGCH_Set_Config.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("e-AGCH-BLER-Target", ie.Optionaltdd.Optionaltdd768.e_AGCH_BLER_Target.GetValueText());
                    ie.Optionaltdd.Optionaltdd768.e_AGCH_BLER_Target.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd.Optionaltdd128 != null)
                {
                    string stringrdi_Indicator = string.Empty;
                    if (ie.Optionaltdd.Optionaltdd128.rdi_Indicator == 0)
                    {
                        stringrdi_Indicator = "False";
                    }
                    else
                    {
                        stringrdi_Indicator = "True";
                    }
                    formatData.AddField("rdi-Indicator", stringrdi_Indicator);
                    formatData.BeginIE("tpc-StepSize", ie.Optionaltdd.Optionaltdd128.tpc_StepSize.GetValueText());
                    ie.Optionaltdd.Optionaltdd128.tpc_StepSize.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("e-AGCH-Set-Config", ie.Optionaltdd.Optionaltdd128.e_AGCH_Set_Config.GetValueText());
                    ie.Optionaltdd.Optionaltdd128.e_AGCH_Set_Config.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("e-AGCH-BLER-Target", ie.Optionaltdd.Optionaltdd128.e_AGCH_BLER_Target.GetValueText());
                    ie.Optionaltdd.Optionaltdd128.e_AGCH_BLER_Target.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_r7 ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_r7 ie)
        {
            return "E_AGCH_Information_r7";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUM_RLC_OutOSeqDelivery_Info_r6
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUM_RLC_OutOSeqDelivery_Info_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltimer_OSD != null)
            {
                string stringtimer_OSD = string.Empty;
                stringtimer_OSD = string.Format("{0}", TimerOSD_r6Table.Lookup(ie.Optionaltimer_OSD.Value));
                formatData.AddField("timer-OSD", stringtimer_OSD);
            }
            string stringwindowSize_OSD = string.Empty;
            stringwindowSize_OSD = string.Format("{0}", WindowSizeOSD_r6Table.Lookup(ie.windowSize_OSD));
            formatData.AddField("windowSize-OSD", stringwindowSize_OSD);
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUM_RLC_OutOSeqDelivery_Info_r6 ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUM_RLC_OutOSeqDelivery_Info_r6 ie)
        {
            return "UM_RLC_OutOSeqDelivery_Info_r6";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCell
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintraFreqCellID != null)
            {
                formatData.BeginIE("intraFreqCellID", ie.OptionalintraFreqCellID.GetValueText());
                ie.OptionalintraFreqCellID.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("cellInfo", ie.cellInfo.GetValueText());
            ie.cellInfo.FormatIE(formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell ie)
        {
            return "NewIntraFreqCell";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTGP_SequenceList_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTGP_SequenceList_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            string stringItem = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("TGP-SequenceList-r10", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r10 _item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(stringItem);
                    _item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTGP_SequenceList_r10 ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeTGP_SequenceList_r10 ie)
        {
            return "TGP_SequenceList_r10";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIdleIntervalMeasCapabEUTRA
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("radioFrequencyBandEUTRA", ie.radioFrequencyBandEUTRA.GetValueText());
            ie.radioFrequencyBandEUTRA.FormatIE(formatData, context);
            formatData.EndIE();
            string stringidleInterval = string.Empty;
            if (ie.idleInterval == 0)
            {
                stringidleInterval = "False";
            }
            else
            {
                stringidleInterval = "True";
            }
            formatData.AddField("idleInterval", stringidleInterval);
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRA ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeIdleIntervalMeasCapabEUTRA ie)
        {
            return "IdleIntervalMeasCapabEUTRA";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeASCSetting_FDD
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeASCSetting_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalaccessServiceClass_FDD != null)
            {
                formatData.BeginIE("accessServiceClass-FDD", ie.OptionalaccessServiceClass_FDD.GetValueText());
                ie.OptionalaccessServiceClass_FDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeASCSetting_FDD ie)
        {
            string valueText = String.Empty;
            return valueText;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeASCSetting_FDD ie)
        {
            return "ASCSetting_FDD";
        }
    }
}
