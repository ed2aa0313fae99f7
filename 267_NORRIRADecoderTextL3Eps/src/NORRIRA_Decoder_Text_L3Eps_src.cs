using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType2_v9e0_IEs
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2_v9e0_IEs ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            if (ie.Optionalul_CarrierFreq_v9e0 != null)
            {
                formatData.BeginIE("ul_CarrierFreq_v9e0", IeARFCN_ValueEUTRA_v9e0.GetValueText(ie.Optionalul_CarrierFreq_v9e0));
                IeARFCN_ValueEUTRA_v9e0.FormatIE(
                    ie.Optionalul_CarrierFreq_v9e0,
                    formatData,
                    context
                );
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                
                
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2_v9e0_IEs ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2_v9e0_IEs ie
            )
        {
            return "IeSystemInformationBlockType2_v9e0_IEs";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasParameters
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            formatData.BeginIE("bandListEUTRA", IeBandListEUTRA.GetValueText(ie.bandListEUTRA));
            IeBandListEUTRA.FormatIE(
                ie.bandListEUTRA,
                formatData,
                context
            );
            formatData.EndIE();
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeMeasParameters ie
            )
        {
            return "IeMeasParameters";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDedicatedInfoCDMA2000
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeDedicatedInfoCDMA2000 ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeDedicatedInfoCDMA2000 ie
            )
        {
            string valueTextStr = string.Empty;
            valueTextStr = string.Format("{0}", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.DedicatedInfoCDMA2000));
            return valueTextStr;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeDedicatedInfoCDMA2000 ie
            )
        {
            return "IeDedicatedInfoCDMA2000";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAreaConfiguration_r10
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeAreaConfiguration_r10 ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            string caseNameStr = string.Empty;
            switch (ie._choice_2)
            {
                case NORRIRA.Decoder.Messages.L3Eps.IeAreaConfiguration_r10._choice_2Values.cellGlobalIdList_r10:
                    caseNameStr = "cellGlobalIdList_r10";
                    break;
                case NORRIRA.Decoder.Messages.L3Eps.IeAreaConfiguration_r10._choice_2Values.trackingAreaCodeList_r10: 
                    caseNameStr = "trackingAreaCodeList_r10";
                    break;
                default:
                    caseNameStr = "Unknown";
                    break;
            }

            formatData.AddField("_choice_2", caseNameStr);
            if (ie.OptionalcellGlobalIdList_r10 != null)
            {
                formatData.BeginIE("cellGlobalIdList_r10", IeCellGlobalIdList_r10.GetValueText(ie.OptionalcellGlobalIdList_r10));
                IeCellGlobalIdList_r10.FormatIE(
                        ie.OptionalcellGlobalIdList_r10,
                        formatData,
                        context
                    );
                formatData.EndIE();
            }
            if (ie.OptionaltrackingAreaCodeList_r10 != null)
            {
                formatData.BeginIE("trackingAreaCodeList_r10", IeTrackingAreaCodeList_r10.GetValueText(ie.OptionaltrackingAreaCodeList_r10));
                IeTrackingAreaCodeList_r10.FormatIE(
                        ie.OptionaltrackingAreaCodeList_r10,
                        formatData,
                        context
                    );
                formatData.EndIE();
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeAreaConfiguration_r10 ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeAreaConfiguration_r10 ie
            )
        {
            return "IeAreaConfiguration_r10";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasurementConfiguration_v1080_IEs
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeLoggedMeasurementConfiguration_v1080_IEs ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            if (ie.OptionallateNonCriticalExtension_r10 != null)
            {
                formatData.BeginIE("lateNonCriticalExtension_r10", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension_r10.lateNonCriticalExtension_r10));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(
                        ie.OptionallateNonCriticalExtension_r10.lateNonCriticalExtension_r10,
						formatData,
						context
                    );
                formatData.EndIE();
            }

            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension", IeLoggedMeasurementConfiguration_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeLoggedMeasurementConfiguration_v1130_IEs.FormatIE(
                        ie.OptionalnonCriticalExtension,
                        formatData,
                        context
                    );
                formatData.EndIE();
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeLoggedMeasurementConfiguration_v1080_IEs ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeLoggedMeasurementConfiguration_v1080_IEs ie
            )
        {
            return "IeLoggedMeasurementConfiguration_v1080_IEs";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeULHandoverPreparationTransfer_v8a0_IEs
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeULHandoverPreparationTransfer_v8a0_IEs ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            if (ie.OptionallateNonCriticalExtension != null)
            {
                formatData.BeginIE("lateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(
                        ie.OptionallateNonCriticalExtension.lateNonCriticalExtension,
                        formatData,
                        context
                    );
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                
                
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeULHandoverPreparationTransfer_v8a0_IEs ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeULHandoverPreparationTransfer_v8a0_IEs ie
            )
        {
            return "IeULHandoverPreparationTransfer_v8a0_IEs";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRN_SystemInfo_r10
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeRN_SystemInfo_r10 ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            if (ie.OptionalsystemInformationBlockType1_r10 != null)
            {
                formatData.BeginIE("systemInformationBlockType1_r10", IeSystemInformationBlockType1Container.GetValueText(ie.OptionalsystemInformationBlockType1_r10));
                IeSystemInformationBlockType1Container.FormatIE(
                    ie.OptionalsystemInformationBlockType1_r10,
                    formatData,
                    context
                );
                formatData.EndIE();
            }
            if (ie.OptionalsystemInformationBlockType2_r10 != null)
            {
                formatData.BeginIE("systemInformationBlockType2_r10", IeSystemInformationBlockType2.GetValueText(ie.OptionalsystemInformationBlockType2_r10));
                IeSystemInformationBlockType2.FormatIE(
                        ie.OptionalsystemInformationBlockType2_r10,
                        formatData,
                        context
                    );
                formatData.EndIE();
                
            }

            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(
                    ie.OptionalExtension.UnknownExtensionAddition,
                    formatData,
                    context
                );
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeRN_SystemInfo_r10 ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeRN_SystemInfo_r10 ie
            )
        {
            return "IeRN_SystemInfo_r10";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType1_v9e0_IEs
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v9e0_IEs ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            if (ie.OptionalfreqBandIndicator_v9e0 != null)
            {
                formatData.BeginIE("freqBandIndicator_v9e0", IeFreqBandIndicator_v9e0.GetValueText(ie.OptionalfreqBandIndicator_v9e0));
                IeFreqBandIndicator_v9e0.FormatIE(
                        ie.OptionalfreqBandIndicator_v9e0,
                        formatData,
                        context
                    );
                formatData.EndIE();
            }
            if (ie.OptionalmultiBandInfoList_v9e0 != null)
            {
                formatData.BeginIE("multiBandInfoList_v9e0", IeMultiBandInfoList_v9e0.GetValueText(ie.OptionalmultiBandInfoList_v9e0));
                IeMultiBandInfoList_v9e0.FormatIE(
                        ie.OptionalmultiBandInfoList_v9e0,
                        formatData,
                        context
                    );
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                
                
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v9e0_IEs ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v9e0_IEs ie
            )
        {
            return "IeSystemInformationBlockType1_v9e0_IEs";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRSTD_InterFreqInfoList_r10
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeRSTD_InterFreqInfoList_r10 ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            string strTemp = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("_sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeRSTD_InterFreqInfo_r10 arrayItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strTemp);
                    NORRIRA.Decoder.Text.L3Eps.IeRSTD_InterFreqInfo_r10.FormatIE(
                            arrayItem,
                            formatData,
                            context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeRSTD_InterFreqInfoList_r10 ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeRSTD_InterFreqInfoList_r10 ie
            )
        {
            return "IeRSTD_InterFreqInfoList_r10";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_CapabilityRequest
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeUE_CapabilityRequest ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            string strTemp = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("_sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeUE_CapabilityRequest._sequence_1Element arrayItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strTemp);
                    formatData.AddField("extensionBit0", arrayItem.extensionBit0);
                    if (arrayItem.Optionalitem.HasValue)
                    {
                        strTemp = string.Empty;
                        strTemp = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.RAT_TypeTable.Lookup((NORRIRA.Decoder.Messages.L3Eps.RAT_Type)arrayItem.Optionalitem));
                        formatData.AddField("item", strTemp);
                    }
                    if (arrayItem.OptionalitemExtension != null)
                    {
                        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(arrayItem.OptionalitemExtension), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(arrayItem.OptionalitemExtension));
                        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(
                                arrayItem.OptionalitemExtension,
                                formatData,
                                context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeUE_CapabilityRequest ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeUE_CapabilityRequest ie
            )
        {
            return "IeUE_CapabilityRequest";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCarrierFreqInfo_v8h0
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo_v8h0 ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            if (ie.OptionalmultiBandInfoList != null)
            {
                formatData.BeginIE("multiBandInfoList", IeMultiBandInfoList.GetValueText(ie.OptionalmultiBandInfoList));
                IeMultiBandInfoList.FormatIE(
                        ie.OptionalmultiBandInfoList,
                        formatData,
                        context
                    );
                formatData.EndIE();
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo_v8h0 ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo_v8h0 ie
            )
        {
            return "IeInterFreqCarrierFreqInfo_v8h0";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecurityModeCommand_v8a0_IEs
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeCommand_v8a0_IEs ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            if (ie.OptionallateNonCriticalExtension != null)
            {
                formatData.BeginIE("lateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(
                        ie.OptionallateNonCriticalExtension.lateNonCriticalExtension,
                        formatData,
                        context
                    );
                formatData.EndIE();
            }

            if (ie.OptionalnonCriticalExtension != null)
            {
            }
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeCommand_v8a0_IEs ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeCommand_v8a0_IEs ie
            )
        {
            return "IeSecurityModeCommand_v8a0_IEs";
        }

    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSchedulingInfo
    {
        public static void FormatIE
            (
                this NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo ie,
                FormatData formatData,
                TextDecoderContext context
            )
        {
            string si_PeriodicityStr = string.Empty;
            switch (ie.si_Periodicity)
            {
                case NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo.si_PeriodicityValues.rf8:
                    si_PeriodicityStr = "rf8";
                    break;
                case NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo.si_PeriodicityValues.rf16:
                    si_PeriodicityStr = "rf16";
                    break;
                case NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo.si_PeriodicityValues.rf32:
                    si_PeriodicityStr = "rf32";
                    break;
                case NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo.si_PeriodicityValues.rf64:
                    si_PeriodicityStr = "rf64";
                    break;
                case NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo.si_PeriodicityValues.rf128:
                    si_PeriodicityStr = "rf128";
                    break;
                case NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo.si_PeriodicityValues.rf256:
                    si_PeriodicityStr = "rf256";
                    break;
                case NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo.si_PeriodicityValues.rf512:
                    si_PeriodicityStr = "rf512";
                    break;
                default:
                    si_PeriodicityStr = "Unknown";
                    break;
            }

            formatData.AddField("si_Periodicity", si_PeriodicityStr);
            formatData.BeginIE("sib_MappingInfo", IeSIB_MappingInfo.GetValueText(ie.sib_MappingInfo));
            IeSIB_MappingInfo.FormatIE(
                    ie.sib_MappingInfo,
                    formatData,
                    context
                );
            formatData.EndIE();
        }

        public static string GetValueText(
                this NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo ie
            )
        {
            return string.Empty;
        }

        public static string GetName(
                this NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfo ie
            )
        {
            return "IeSchedulingInfo";
        }

    }
}
