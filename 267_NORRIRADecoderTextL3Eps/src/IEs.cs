using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Messages.L3Eps;

    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUECapabilityEnquiry_v1180_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUECapabilityEnquiry_v1180_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.OptionalrequestedFrequencyBands_r11)
            {
                string tagName = string.Empty;
                if (ie.OptionalrequestedFrequencyBands_r11._sequence_1 != null)
                {
                    formatData.BeginArray("_sequence_1", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3Eps.IeFreqBandIndicator_r11 item in ie.OptionalrequestedFrequencyBands_r11._sequence_1)
                    {
                        tagName = string.Format("[{0}]", item.FreqBandIndicator_r11);
                        formatData.BeginArrayItem(tagName);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUECapabilityEnquiry_v1180_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUECapabilityEnquiry_v1180_IEs ie)
        {
            return "IeUECapabilityEnquiry_v1180_IEs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFN_AreaInfoList_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_AreaInfoList_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string tagName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("_sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_AreaInfo_r9 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tagName);
                    ((NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_AreaInfo_r9)(item)).FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_AreaInfoList_r9 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_AreaInfoList_r9 ie)
        {
            return "IeMBSFN_AreaInfoList_r9";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqPriorityListUTRA_FDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityListUTRA_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            string tagName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("_sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityUTRA_FDD item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tagName);
                    ((NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityUTRA_FDD)(item)).FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityListUTRA_FDD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityListUTRA_FDD ie)
        {
            return "IeFreqPriorityListUTRA_FDD";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCountingResponseInfo_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCountingResponseInfo_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(DimensionNameConstants.CountingResponseService_r10, ie.countingResponseService_r10);
            if (null != ie.OptionalExtension)
            {
                ((NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition)(ie.OptionalExtension.UnknownExtensionAddition)).FormatIE(formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCountingResponseInfo_r10 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCountingResponseInfo_r10 ie)
        {
            return "IeCountingResponseInfo_r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportConfigToRemoveList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigToRemoveList ie, FormatData formatData, TextDecoderContext context)
        {
            string tagName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("_sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeReportConfigId item in ie._sequence_1)
                {
                    tagName = string.Format("[{0}]", item.ReportConfigId);
                    formatData.BeginArrayItem(tagName);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigToRemoveList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigToRemoveList ie)
        {
            return "IeReportConfigToRemoveList";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyLayerParameters_v920
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v920 ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.OptionalenhancedDualLayerFDD_r9)
            {
                formatData.BeginIE("IeEnhancedDualLayerFDD_r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalenhancedDualLayerFDD_r9));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalenhancedDualLayerFDD_r9, formatData, context);
                formatData.EndIE();
            }
            if (null != ie.OptionalenhancedDualLayerTDD_r9)
            {
                formatData.BeginIE("IeEnhancedDualLayerTDD_r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalenhancedDualLayerTDD_r9));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalenhancedDualLayerTDD_r9, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v920 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v920 ie)
        {
            return "IePhyLayerParameters_v920";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqBlackCellList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIntraFreqBlackCellList ie, FormatData formatData, TextDecoderContext context)
        {
            string tagName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("_sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tagName);
                    ((NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange)(item)).FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIntraFreqBlackCellList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIntraFreqBlackCellList ie)
        {
            return "IeIntraFreqBlackCellList";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCarrierFreqListUTRA_TDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListUTRA_TDD ie, FormatData formatData, TextDecoderContext context)
        {
            string tagName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("_sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqUTRA_TDD item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tagName);
                    ((NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqUTRA_TDD)(item)).FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListUTRA_TDD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListUTRA_TDD ie)
        {
            return "IeCarrierFreqListUTRA_TDD";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetupComplete_v1020_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionSetupComplete_v1020_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.Optionalgummei_Type_r10)
            {
                string text = string.Empty;
                if (ie.Optionalgummei_Type_r10.gummei_Type_r10 == 0)
                    text = "SJ_0";
                else if (ie.Optionalgummei_Type_r10.gummei_Type_r10 == 1L)
                    text = "SJ_1";
                else
                    text = "SJ_2";

                formatData.AddField(DimensionNameConstants.GummeiTypeR10, text);
            }

            if (null != ie.Optionalrlf_InfoAvailable_r10)
            {
                formatData.BeginIE("IeRlfInfoAvailable_r10", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalrlf_InfoAvailable_r10));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalrlf_InfoAvailable_r10, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionallogMeasAvailable_r10)
            {
                formatData.BeginIE("IeLogMeasAvailable_r10", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionallogMeasAvailable_r10));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionallogMeasAvailable_r10, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.Optionalrn_SubframeConfigReq_r10)
            {
                string text = string.Empty;
                if (ie.Optionalrn_SubframeConfigReq_r10.rn_SubframeConfigReq_r10 == 0)
                    text = "0000h";
                else if (ie.Optionalrn_SubframeConfigReq_r10.rn_SubframeConfigReq_r10 == 1L)
                    text = "0001h";
                else
                    text = "UNKNOWN";
                formatData.AddField(DimensionNameConstants.Rn_SubframeConfigReq_r10, text);
            }

            if (null != ie.OptionalnonCriticalExtension)
            {
                formatData.BeginIE("IeRRCConnectionSetupComplete_v1130_IEs", IeRRCConnectionSetupComplete_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                ((NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionSetupComplete_v1130_IEs)(ie.OptionalnonCriticalExtension)).FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionSetupComplete_v1020_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionSetupComplete_v1020_IEs ie)
        {
            return "IeRRCConnectionSetupComplete_v1020_IEs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRB_ToReleaseList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_ToReleaseList ie, FormatData formatData, TextDecoderContext context)
        {
            string tagName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("_sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeDRB_Identity item in ie._sequence_1)
                {
                    tagName = string.Format("[{0}]", item.DRB_Identity);
                    formatData.BeginArrayItem(tagName);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_ToReleaseList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_ToReleaseList ie)
        {
            return "IeDRB_ToReleaseList";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobilityStateParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityStateParameters ie, FormatData formatData, TextDecoderContext context)
        {
            string text = string.Empty;
            if (ie.t_Evaluation == 0)
                text = "30";
            else if (ie.t_Evaluation == 1L)
                text = "60";
            else if (ie.t_Evaluation == 2L)
                text = "120";
            else if (ie.t_Evaluation == 3L)
                text = "180";
            else if (ie.t_Evaluation == 4L)
                text = "240";
            else if (ie.t_Evaluation == 5L)
                text = "300";
            else if (ie.t_Evaluation == 6L)
                text = "480";
            else if (ie.t_Evaluation == 7L)
                text = "600";
            else
                text = "UNKNOWN";
            formatData.AddField(DimensionNameConstants.T_Evaluation, text);
            string text_0 = string.Empty;
            if (ie.t_HystNormal == 0)
                text_0 = "30";
            else if (ie.t_HystNormal == 1L)
                text_0 = "60";
            else if (ie.t_HystNormal == 2L)
                text_0 = "120";
            else if (ie.t_HystNormal == 3L)
                text_0 = "180";
            else if (ie.t_HystNormal == 4L)
                text_0 = "240";
            else if (ie.t_HystNormal == 5L)
                text_0 = "300";
            else if (ie.t_HystNormal == 6L)
                text_0 = "480";
            else if (ie.t_HystNormal == 7L)
                text_0 = "600";
            else
                text_0 = "UNKNOWN";
            formatData.AddField(DimensionNameConstants.T_HystNormal, text_0);
            formatData.AddField(DimensionNameConstants.N_CellChangeMedium, ie.n_CellChangeMedium);
            formatData.AddField(DimensionNameConstants.N_CellChangeHigh, ie.n_CellChangeHigh);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityStateParameters ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityStateParameters ie)
        {
            return "IeMobilityStateParameters";
        }

    }
}
