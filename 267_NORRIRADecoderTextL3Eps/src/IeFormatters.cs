// Text formatters that 267's message and IE formatters call and that stood nowhere, written from their callers and from
// the IEs that 306 decodes (each element in the order of the IE's ASN.1 or 3GPP TS 24.301 layout, as the generated
// formatters beside them show theirs: a number as it is, an enumerated value through its lookup table, a nested IE through
// its formatter).
namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAC_BarringConfig
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeAC_BarringConfig ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ac-BarringFactor", ie.ac_BarringFactor);
            formatData.AddField("ac-BarringTime", ie.ac_BarringTime);
            if (ie._BitStringArray_ac_BarringForSpecialAC != null)
            {
                formatData.AddField("ac-BarringForSpecialAC", string.Concat(ie._BitStringArray_ac_BarringForSpecialAC));
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeAC_BarringConfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeAC_BarringConfig ie)
        {
            return "AC-BarringConfig";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAdditionalSpectrumEmission
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeAdditionalSpectrumEmission ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("AdditionalSpectrumEmission", ie.AdditionalSpectrumEmission);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeAdditionalSpectrumEmission ie)
        {
            return ie.AdditionalSpectrumEmission.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeAdditionalSpectrumEmission ie)
        {
            return "AdditionalSpectrumEmission";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAdditionalUpdateResult
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeAdditionalUpdateResult ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Value", NORRIRA.Decoder.Text.L3Eps.Tables.AdditionalUpdateResultValueTable.Lookup(ie.Value));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeAdditionalUpdateResult ie)
        {
            return ie.Value.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeAdditionalUpdateResult ie)
        {
            return "Additional update result";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAreaConfiguration_v1130
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeAreaConfiguration_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.trackingAreaCodeList_v1130 != null)
            {
                formatData.BeginIE("trackingAreaCodeList-v1130", NORRIRA.Decoder.Text.L3Eps.IeTrackingAreaCodeList_v1130.GetValueText(ie.trackingAreaCodeList_v1130));
                NORRIRA.Decoder.Text.L3Eps.IeTrackingAreaCodeList_v1130.FormatIE(ie.trackingAreaCodeList_v1130, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeAreaConfiguration_v1130 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeAreaConfiguration_v1130 ie)
        {
            return "AreaConfiguration-v1130";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandInfoEUTRA
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandInfoEUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.interFreqBandList != null)
            {
                formatData.BeginIE("interFreqBandList", string.Empty);
                if (ie.interFreqBandList._sequence_1 != null)
                {
                    formatData.BeginArray("item", string.Empty);
                    foreach (var item1 in ie.interFreqBandList._sequence_1)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        NORRIRA.Decoder.Text.L3Eps.IeInterFreqBandInfo.FormatIE(item1, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.EndIE();
            }
            if (ie.OptionalinterRAT_BandList != null)
            {
                formatData.BeginIE("interRAT-BandList", NORRIRA.Decoder.Text.L3Eps.IeInterRAT_BandList.GetValueText(ie.OptionalinterRAT_BandList));
                NORRIRA.Decoder.Text.L3Eps.IeInterRAT_BandList.FormatIE(ie.OptionalinterRAT_BandList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandInfoEUTRA ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandInfoEUTRA ie)
        {
            return "BandInfoEUTRA";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandParametersDL_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandParametersDL_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeCA_MIMO_ParametersDL_r10.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandParametersDL_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandParametersDL_r10 ie)
        {
            return "BandParametersDL-r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandParametersUL_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandParametersUL_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeCA_MIMO_ParametersUL_r10.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandParametersUL_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandParametersUL_r10 ie)
        {
            return "BandParametersUL-r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandParameters_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.bandEUTRA_r11 != null)
            {
                formatData.BeginIE("bandEUTRA-r11", NORRIRA.Decoder.Text.L3Eps.IeFreqBandIndicator_r11.GetValueText(ie.bandEUTRA_r11));
                NORRIRA.Decoder.Text.L3Eps.IeFreqBandIndicator_r11.FormatIE(ie.bandEUTRA_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalbandParametersUL_r11 != null)
            {
                formatData.BeginIE("bandParametersUL-r11", NORRIRA.Decoder.Text.L3Eps.IeBandParametersUL_r10.GetValueText(ie.OptionalbandParametersUL_r11));
                NORRIRA.Decoder.Text.L3Eps.IeBandParametersUL_r10.FormatIE(ie.OptionalbandParametersUL_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalbandParametersDL_r11 != null)
            {
                formatData.BeginIE("bandParametersDL-r11", NORRIRA.Decoder.Text.L3Eps.IeBandParametersDL_r10.GetValueText(ie.OptionalbandParametersDL_r11));
                NORRIRA.Decoder.Text.L3Eps.IeBandParametersDL_r10.FormatIE(ie.OptionalbandParametersDL_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportedCSI_Proc_r11 != null)
            {
                formatData.BeginIE("supportedCSI-Proc-r11", string.Empty);
                formatData.AddField("supportedCSI-Proc-r11", ie.OptionalsupportedCSI_Proc_r11.supportedCSI_Proc_r11);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_r11 ie)
        {
            return "BandParameters-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportAperiodicProc_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportAperiodicProc_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cqi-ReportModeAperiodic-r11", NORRIRA.Decoder.Text.L3Eps.Tables.CQI_ReportModeAperiodicTable.Lookup(ie.cqi_ReportModeAperiodic_r11));
            formatData.AddField("trigger01-r11", ie.trigger01_r11);
            formatData.AddField("trigger10-r11", ie.trigger10_r11);
            formatData.AddField("trigger11-r11", ie.trigger11_r11);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportAperiodicProc_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportAperiodicProc_r11 ie)
        {
            return "CQI-ReportAperiodicProc-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportBothProc_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportBothProc_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalri_Ref_CSI_ProcessId_r11 != null)
            {
                formatData.BeginIE("ri-Ref-CSI-ProcessId-r11", NORRIRA.Decoder.Text.L3Eps.IeCSI_ProcessId_r11.GetValueText(ie.Optionalri_Ref_CSI_ProcessId_r11));
                NORRIRA.Decoder.Text.L3Eps.IeCSI_ProcessId_r11.FormatIE(ie.Optionalri_Ref_CSI_ProcessId_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalpmi_RI_Report_r11 != null)
            {
                formatData.BeginIE("pmi-RI-Report-r11", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalpmi_RI_Report_r11, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportBothProc_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportBothProc_r11 ie)
        {
            return "CQI-ReportBothProc-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportConfig_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalcqi_ReportAperiodic_r10 != null)
            {
                formatData.BeginIE("cqi-ReportAperiodic-r10", NORRIRA.Decoder.Text.L3Eps.IeCQI_ReportAperiodic_r10.GetValueText(ie.Optionalcqi_ReportAperiodic_r10));
                NORRIRA.Decoder.Text.L3Eps.IeCQI_ReportAperiodic_r10.FormatIE(ie.Optionalcqi_ReportAperiodic_r10, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("nomPDSCH-RS-EPRE-Offset", ie.nomPDSCH_RS_EPRE_Offset);
            if (ie.Optionalcqi_ReportPeriodic_r10 != null)
            {
                formatData.BeginIE("cqi-ReportPeriodic-r10", NORRIRA.Decoder.Text.L3Eps.IeCQI_ReportPeriodic_r10.GetValueText(ie.Optionalcqi_ReportPeriodic_r10));
                NORRIRA.Decoder.Text.L3Eps.IeCQI_ReportPeriodic_r10.FormatIE(ie.Optionalcqi_ReportPeriodic_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalpmi_RI_Report_r9 != null)
            {
                formatData.BeginIE("pmi-RI-Report-r9", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalpmi_RI_Report_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcsi_SubframePatternConfig_r10 != null)
            {
                formatData.BeginIE("csi-SubframePatternConfig-r10", string.Empty);
                formatData.AddField("choice", ie.Optionalcsi_SubframePatternConfig_r10._choice_2);
                if (ie.Optionalcsi_SubframePatternConfig_r10.Optionalrelease != null)
                {
                    formatData.AddField("release", string.Empty);
                }
                if (ie.Optionalcsi_SubframePatternConfig_r10.Optionalsetup != null)
                {
                    formatData.BeginIE("setup", string.Empty);
                    if (ie.Optionalcsi_SubframePatternConfig_r10.Optionalsetup.csi_MeasSubframeSet1_r10 != null)
                    {
                        formatData.BeginIE("csi-MeasSubframeSet1-r10", NORRIRA.Decoder.Text.L3Eps.IeMeasSubframePattern_r10.GetValueText(ie.Optionalcsi_SubframePatternConfig_r10.Optionalsetup.csi_MeasSubframeSet1_r10));
                        NORRIRA.Decoder.Text.L3Eps.IeMeasSubframePattern_r10.FormatIE(ie.Optionalcsi_SubframePatternConfig_r10.Optionalsetup.csi_MeasSubframeSet1_r10, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.Optionalcsi_SubframePatternConfig_r10.Optionalsetup.csi_MeasSubframeSet2_r10 != null)
                    {
                        formatData.BeginIE("csi-MeasSubframeSet2-r10", NORRIRA.Decoder.Text.L3Eps.IeMeasSubframePattern_r10.GetValueText(ie.Optionalcsi_SubframePatternConfig_r10.Optionalsetup.csi_MeasSubframeSet2_r10));
                        NORRIRA.Decoder.Text.L3Eps.IeMeasSubframePattern_r10.FormatIE(ie.Optionalcsi_SubframePatternConfig_r10.Optionalsetup.csi_MeasSubframeSet2_r10, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_r10 ie)
        {
            return "CQI-ReportConfig-r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportPeriodicProcExtId_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExtId_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CQI-ReportPeriodicProcExtId-r11", ie.CQI_ReportPeriodicProcExtId_r11);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExtId_r11 ie)
        {
            return ie.CQI_ReportPeriodicProcExtId_r11.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExtId_r11 ie)
        {
            return "CQI-ReportPeriodicProcExtId-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCRS_AssistanceInfoList_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCRS_AssistanceInfoList_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeCRS_AssistanceInfo_r11.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCRS_AssistanceInfoList_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCRS_AssistanceInfoList_r11 ie)
        {
            return "CRS-AssistanceInfoList-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSI_IM_ConfigId_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCSI_IM_ConfigId_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CSI-IM-ConfigId-r11", ie.CSI_IM_ConfigId_r11);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCSI_IM_ConfigId_r11 ie)
        {
            return ie.CSI_IM_ConfigId_r11.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCSI_IM_ConfigId_r11 ie)
        {
            return "CSI-IM-ConfigId-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSI_RS_ConfigNZPId_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZPId_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CSI-RS-ConfigNZPId-r11", ie.CSI_RS_ConfigNZPId_r11);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZPId_r11 ie)
        {
            return ie.CSI_RS_ConfigNZPId_r11.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZPId_r11 ie)
        {
            return "CSI-RS-ConfigNZPId-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCarrierFreqUTRA_FDD
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqUTRA_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.carrierFreq != null)
            {
                formatData.BeginIE("carrierFreq", NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueUTRA.GetValueText(ie.carrierFreq));
                NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueUTRA.FormatIE(ie.carrierFreq, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcellReselectionPriority != null)
            {
                formatData.BeginIE("cellReselectionPriority", NORRIRA.Decoder.Text.L3Eps.IeCellReselectionPriority.GetValueText(ie.OptionalcellReselectionPriority));
                NORRIRA.Decoder.Text.L3Eps.IeCellReselectionPriority.FormatIE(ie.OptionalcellReselectionPriority, formatData, context);
                formatData.EndIE();
            }
            if (ie.threshX_High != null)
            {
                formatData.BeginIE("threshX-High", NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.GetValueText(ie.threshX_High));
                NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.FormatIE(ie.threshX_High, formatData, context);
                formatData.EndIE();
            }
            if (ie.threshX_Low != null)
            {
                formatData.BeginIE("threshX-Low", NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.GetValueText(ie.threshX_Low));
                NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.FormatIE(ie.threshX_Low, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("q-RxLevMin", ie.q_RxLevMin);
            formatData.AddField("p-MaxUTRA", ie.p_MaxUTRA);
            formatData.AddField("q-QualMin", ie.q_QualMin);
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.OptionalVersionBlock12 != null)
                {
                    formatData.BeginIE("VersionBlock12", string.Empty);
                    if (ie.OptionalExtension.OptionalVersionBlock12.OptionalthreshX_Q_r9 != null)
                    {
                        formatData.BeginIE("threshX-Q-r9", string.Empty);
                        if (ie.OptionalExtension.OptionalVersionBlock12.OptionalthreshX_Q_r9.threshX_HighQ_r9 != null)
                        {
                            formatData.BeginIE("threshX-HighQ-r9", NORRIRA.Decoder.Text.L3Eps.IeReselectionThresholdQ_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock12.OptionalthreshX_Q_r9.threshX_HighQ_r9));
                            NORRIRA.Decoder.Text.L3Eps.IeReselectionThresholdQ_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock12.OptionalthreshX_Q_r9.threshX_HighQ_r9, formatData, context);
                            formatData.EndIE();
                        }
                        if (ie.OptionalExtension.OptionalVersionBlock12.OptionalthreshX_Q_r9.threshX_LowQ_r9 != null)
                        {
                            formatData.BeginIE("threshX-LowQ-r9", NORRIRA.Decoder.Text.L3Eps.IeReselectionThresholdQ_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock12.OptionalthreshX_Q_r9.threshX_LowQ_r9));
                            NORRIRA.Decoder.Text.L3Eps.IeReselectionThresholdQ_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock12.OptionalthreshX_Q_r9.threshX_LowQ_r9, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndIE();
                    }
                    formatData.EndIE();
                }
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqUTRA_FDD ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqUTRA_FDD ie)
        {
            return "CarrierFreqUTRA-FDD";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCarrierFreqsInfoListGERAN
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoListGERAN ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeCarrierFreqsInfoGERAN.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoListGERAN ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoListGERAN ie)
        {
            return "CarrierFreqsInfoListGERAN";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellGlobalIdList_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdList_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeCellGlobalIdEUTRA.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdList_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdList_r10 ie)
        {
            return "CellGlobalIdList-r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellIdentity
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cellId", ie.cellId);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellIdentity ie)
        {
            return ie.cellId.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellIdentity ie)
        {
            return "CellIdentity";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellsToAddMod
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddMod ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cellIndex", ie.cellIndex);
            if (ie.physCellId != null)
            {
                formatData.BeginIE("physCellId", NORRIRA.Decoder.Text.L3Eps.IePhysCellId.GetValueText(ie.physCellId));
                NORRIRA.Decoder.Text.L3Eps.IePhysCellId.FormatIE(ie.physCellId, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("cellIndividualOffset", NORRIRA.Decoder.Text.L3Eps.Tables.Q_OffsetRangeTable.Lookup(ie.cellIndividualOffset));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddMod ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddMod ie)
        {
            return "CellsToAddMod";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeConnEstFailReport_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeConnEstFailReport_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.failedCellId_r11 != null)
            {
                formatData.BeginIE("failedCellId-r11", NORRIRA.Decoder.Text.L3Eps.IeCellGlobalIdEUTRA.GetValueText(ie.failedCellId_r11));
                NORRIRA.Decoder.Text.L3Eps.IeCellGlobalIdEUTRA.FormatIE(ie.failedCellId_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionallocationInfo_r11 != null)
            {
                formatData.BeginIE("locationInfo-r11", NORRIRA.Decoder.Text.L3Eps.IeLocationInfo_r10.GetValueText(ie.OptionallocationInfo_r11));
                NORRIRA.Decoder.Text.L3Eps.IeLocationInfo_r10.FormatIE(ie.OptionallocationInfo_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.rsrpResult_r11 != null)
            {
                formatData.BeginIE("rsrpResult-r11", NORRIRA.Decoder.Text.L3Eps.IeRSRP_Range.GetValueText(ie.rsrpResult_r11));
                NORRIRA.Decoder.Text.L3Eps.IeRSRP_Range.FormatIE(ie.rsrpResult_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalrsrqResult_r11 != null)
            {
                formatData.BeginIE("rsrqResult-r11", NORRIRA.Decoder.Text.L3Eps.IeRSRQ_Range.GetValueText(ie.OptionalrsrqResult_r11));
                NORRIRA.Decoder.Text.L3Eps.IeRSRQ_Range.FormatIE(ie.OptionalrsrqResult_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmeasResultNeighCells_r11 != null)
            {
                formatData.BeginIE("measResultNeighCells-r11", string.Empty);
                if (ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultListEUTRA_r11 != null)
                {
                    formatData.BeginIE("measResultListEUTRA-r11", NORRIRA.Decoder.Text.L3Eps.IeMeasResultList2EUTRA_r9.GetValueText(ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultListEUTRA_r11));
                    NORRIRA.Decoder.Text.L3Eps.IeMeasResultList2EUTRA_r9.FormatIE(ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultListEUTRA_r11, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultListUTRA_r11 != null)
                {
                    formatData.BeginIE("measResultListUTRA-r11", NORRIRA.Decoder.Text.L3Eps.IeMeasResultList2UTRA_r9.GetValueText(ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultListUTRA_r11));
                    NORRIRA.Decoder.Text.L3Eps.IeMeasResultList2UTRA_r9.FormatIE(ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultListUTRA_r11, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultListGERAN_r11 != null)
                {
                    formatData.BeginIE("measResultListGERAN-r11", NORRIRA.Decoder.Text.L3Eps.IeMeasResultListGERAN.GetValueText(ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultListGERAN_r11));
                    NORRIRA.Decoder.Text.L3Eps.IeMeasResultListGERAN.FormatIE(ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultListGERAN_r11, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultsCDMA2000_r11 != null)
                {
                    formatData.BeginIE("measResultsCDMA2000-r11", NORRIRA.Decoder.Text.L3Eps.IeMeasResultList2CDMA2000_r9.GetValueText(ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultsCDMA2000_r11));
                    NORRIRA.Decoder.Text.L3Eps.IeMeasResultList2CDMA2000_r9.FormatIE(ie.OptionalmeasResultNeighCells_r11.OptionalmeasResultsCDMA2000_r11, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.numberOfPreamblesSent_r11 != null)
            {
                formatData.BeginIE("numberOfPreamblesSent-r11", NORRIRA.Decoder.Text.L3Eps.IeNumberOfPreamblesSent_r11.GetValueText(ie.numberOfPreamblesSent_r11));
                NORRIRA.Decoder.Text.L3Eps.IeNumberOfPreamblesSent_r11.FormatIE(ie.numberOfPreamblesSent_r11, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("contentionDetected-r11", ie.contentionDetected_r11);
            formatData.AddField("maxTxPowerReached-r11", ie.maxTxPowerReached_r11);
            if (ie.timeSinceFailure_r11 != null)
            {
                formatData.BeginIE("timeSinceFailure-r11", string.Empty);
                formatData.AddField("TimeSinceFailure-r11", ie.timeSinceFailure_r11.TimeSinceFailure_r11);
                formatData.EndIE();
            }
            if (ie.OptionalmeasResultListEUTRA_v1130 != null)
            {
                formatData.BeginIE("measResultListEUTRA-v1130", NORRIRA.Decoder.Text.L3Eps.IeMeasResultList2EUTRA_v9e0.GetValueText(ie.OptionalmeasResultListEUTRA_v1130));
                NORRIRA.Decoder.Text.L3Eps.IeMeasResultList2EUTRA_v9e0.FormatIE(ie.OptionalmeasResultListEUTRA_v1130, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeConnEstFailReport_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeConnEstFailReport_r11 ie)
        {
            return "ConnEstFailReport-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRB_Identity
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeDRB_Identity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DRB-Identity", ie.DRB_Identity);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeDRB_Identity ie)
        {
            return ie.DRB_Identity.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeDRB_Identity ie)
        {
            return "DRB-Identity";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaTxD_OffsetListPUCCH_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeDeltaTxD_OffsetListPUCCH_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("deltaTxD-OffsetPUCCH-Format1-r10", ie.deltaTxD_OffsetPUCCH_Format1_r10);
            formatData.AddField("deltaTxD-OffsetPUCCH-Format1a1b-r10", ie.deltaTxD_OffsetPUCCH_Format1a1b_r10);
            formatData.AddField("deltaTxD-OffsetPUCCH-Format22a2b-r10", ie.deltaTxD_OffsetPUCCH_Format22a2b_r10);
            formatData.AddField("deltaTxD-OffsetPUCCH-Format3-r10", ie.deltaTxD_OffsetPUCCH_Format3_r10);
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeDeltaTxD_OffsetListPUCCH_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeDeltaTxD_OffsetListPUCCH_r10 ie)
        {
            return "DeltaTxD-OffsetListPUCCH-r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEmmCause
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeEmmCause ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("EMM cause", string.Format("{0} = {1}", ie.CauseValue, NORRIRA.Decoder.Text.L3Eps.Tables.EmmCauseTableTable.Lookup(ie.CauseValue)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeEmmCause ie)
        {
            return ie.CauseValue.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeEmmCause ie)
        {
            return "EMM cause";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEpsAttachResult
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsAttachResult ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("EPS attach result value", string.Format("0x{0:X}({1})", ie.EpsAttachResultValue, NORRIRA.Decoder.Text.L3Eps.Tables.EpsAttachResultValueTableTable.Lookup(ie.EpsAttachResultValue)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsAttachResult ie)
        {
            return ie.EpsAttachResultValue.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsAttachResult ie)
        {
            return "EPS attach result";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEpsAttachType
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsAttachType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("EpsAttachTypeValue", ie.EpsAttachTypeValue.ToString());
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsAttachType ie)
        {
            return ie.EpsAttachTypeValue.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsAttachType ie)
        {
            return "EPS attach type";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEpsBearerContextStatus
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsBearerContextStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Ebi0", ie.Ebi0);
            formatData.AddField("Ebi1", ie.Ebi1);
            formatData.AddField("Ebi2", ie.Ebi2);
            formatData.AddField("Ebi3", ie.Ebi3);
            formatData.AddField("Ebi4", ie.Ebi4);
            formatData.AddField("Ebi5", ie.Ebi5);
            formatData.AddField("Ebi6", ie.Ebi6);
            formatData.AddField("Ebi7", ie.Ebi7);
            formatData.AddField("Ebi8", ie.Ebi8);
            formatData.AddField("Ebi9", ie.Ebi9);
            formatData.AddField("Ebi10", ie.Ebi10);
            formatData.AddField("Ebi11", ie.Ebi11);
            formatData.AddField("Ebi12", ie.Ebi12);
            formatData.AddField("Ebi13", ie.Ebi13);
            formatData.AddField("Ebi14", ie.Ebi14);
            formatData.AddField("Ebi15", ie.Ebi15);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsBearerContextStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsBearerContextStatus ie)
        {
            return "EPS bearer context status";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEpsMmServiceType
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsMmServiceType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ServiceTypeValue", NORRIRA.Decoder.Text.L3Eps.Tables.L3EpsMmServiceTypeValueTable.Lookup(ie.ServiceTypeValue));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsMmServiceType ie)
        {
            return ie.ServiceTypeValue.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsMmServiceType ie)
        {
            return "Service type";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEpsNetworkFeatureSupport
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsNetworkFeatureSupport ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("UseOfExtendedServiceRequestForPacketServices", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.UseOfExtendedServiceRequestForPacketServices));
            formatData.AddField("LocationServicesIndicatorInCs", ie.LocationServicesIndicatorInCs.ToString());
            formatData.AddField("LocationServicesViaEpc", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.LocationServicesViaEpc));
            formatData.AddField("EmergencyBearerServicesInS1Mode", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.EmergencyBearerServicesInS1Mode));
            formatData.AddField("ImsVoiceOverPsSessionInS1Mode", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.ImsVoiceOverPsSessionInS1Mode));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsNetworkFeatureSupport ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeEpsNetworkFeatureSupport ie)
        {
            return "EPS network feature support";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExplicitListOfARFCNs
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeExplicitListOfARFCNs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueGERAN.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeExplicitListOfARFCNs ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeExplicitListOfARFCNs ie)
        {
            return "ExplicitListOfARFCNs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFeatureGroupIndicators
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeFeatureGroupIndicators ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.startPos != null)
            {
                formatData.BeginIE("startPos", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.FormatIE(ie.startPos, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Contents", ie.Contents);
            if (ie.jumpToStart != null)
            {
                formatData.BeginIE("jumpToStart", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeMoveCursorToAbsolutePosition.FormatIE(ie.jumpToStart, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("bit1", ie.bit1);
            formatData.AddField("bit2", ie.bit2);
            formatData.AddField("bit3", ie.bit3);
            formatData.AddField("bit4", ie.bit4);
            formatData.AddField("bit5", ie.bit5);
            formatData.AddField("bit6", ie.bit6);
            formatData.AddField("bit7", ie.bit7);
            formatData.AddField("bit8", ie.bit8);
            formatData.AddField("bit9", ie.bit9);
            formatData.AddField("bit10", ie.bit10);
            formatData.AddField("bit11", ie.bit11);
            formatData.AddField("bit12", ie.bit12);
            formatData.AddField("bit13", ie.bit13);
            formatData.AddField("bit14", ie.bit14);
            formatData.AddField("bit15", ie.bit15);
            formatData.AddField("bit16", ie.bit16);
            formatData.AddField("bit17", ie.bit17);
            formatData.AddField("bit18", ie.bit18);
            formatData.AddField("bit19", ie.bit19);
            formatData.AddField("bit20", ie.bit20);
            formatData.AddField("bit21", ie.bit21);
            formatData.AddField("bit22", ie.bit22);
            formatData.AddField("bit23", ie.bit23);
            formatData.AddField("bit24", ie.bit24);
            formatData.AddField("bit25", ie.bit25);
            formatData.AddField("bit26", ie.bit26);
            formatData.AddField("bit27", ie.bit27);
            formatData.AddField("bit28", ie.bit28);
            formatData.AddField("bit29", ie.bit29);
            formatData.AddField("bit30", ie.bit30);
            formatData.AddField("bit31", ie.bit31);
            formatData.AddField("bit32", ie.bit32);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeFeatureGroupIndicators ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeFeatureGroupIndicators ie)
        {
            return "FeatureGroupIndicators";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFeatureGroupIndicatorsRel10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeFeatureGroupIndicatorsRel10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.startPos != null)
            {
                formatData.BeginIE("startPos", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.FormatIE(ie.startPos, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Contents", ie.Contents);
            if (ie.jumpToStart != null)
            {
                formatData.BeginIE("jumpToStart", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeMoveCursorToAbsolutePosition.FormatIE(ie.jumpToStart, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("bit101", ie.bit101);
            formatData.AddField("bit102", ie.bit102);
            formatData.AddField("bit103", ie.bit103);
            formatData.AddField("bit104", ie.bit104);
            formatData.AddField("bit105", ie.bit105);
            formatData.AddField("bit106", ie.bit106);
            formatData.AddField("bit107", ie.bit107);
            formatData.AddField("bit108", ie.bit108);
            formatData.AddField("bit109", ie.bit109);
            formatData.AddField("bit110", ie.bit110);
            formatData.AddField("bit111", ie.bit111);
            formatData.AddField("bit112", ie.bit112);
            formatData.AddField("bit113", ie.bit113);
            formatData.AddField("bit114", ie.bit114);
            formatData.AddField("bit115", ie.bit115);
            formatData.AddField("bit116", ie.bit116);
            formatData.AddField("bit117", ie.bit117);
            formatData.AddField("bit118", ie.bit118);
            formatData.AddField("bit119", ie.bit119);
            formatData.AddField("bit120", ie.bit120);
            formatData.AddField("bit121", ie.bit121);
            formatData.AddField("bit122", ie.bit122);
            formatData.AddField("bit123", ie.bit123);
            formatData.AddField("bit124", ie.bit124);
            formatData.AddField("bit125", ie.bit125);
            formatData.AddField("bit126", ie.bit126);
            formatData.AddField("bit127", ie.bit127);
            formatData.AddField("bit128", ie.bit128);
            formatData.AddField("bit129", ie.bit129);
            formatData.AddField("bit130", ie.bit130);
            formatData.AddField("bit131", ie.bit131);
            formatData.AddField("bit132", ie.bit132);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeFeatureGroupIndicatorsRel10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeFeatureGroupIndicatorsRel10 ie)
        {
            return "FeatureGroupIndicatorsRel10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFeatureGroupIndicatorsRel9Additions
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeFeatureGroupIndicatorsRel9Additions ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.startPos != null)
            {
                formatData.BeginIE("startPos", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.FormatIE(ie.startPos, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Contents", ie.Contents);
            if (ie.jumpToStart != null)
            {
                formatData.BeginIE("jumpToStart", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeMoveCursorToAbsolutePosition.FormatIE(ie.jumpToStart, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("bit33", ie.bit33);
            formatData.AddField("bit34", ie.bit34);
            formatData.AddField("bit35", ie.bit35);
            formatData.AddField("bit36", ie.bit36);
            formatData.AddField("bit37", ie.bit37);
            formatData.AddField("bit38", ie.bit38);
            formatData.AddField("bit39", ie.bit39);
            formatData.AddField("bit40", ie.bit40);
            formatData.AddField("bit41", ie.bit41);
            formatData.AddField("bit42", ie.bit42);
            formatData.AddField("bit43", ie.bit43);
            formatData.AddField("bit44", ie.bit44);
            formatData.AddField("bit45", ie.bit45);
            formatData.AddField("bit46", ie.bit46);
            formatData.AddField("bit47", ie.bit47);
            formatData.AddField("bit48", ie.bit48);
            formatData.AddField("bit49", ie.bit49);
            formatData.AddField("bit50", ie.bit50);
            formatData.AddField("bit51", ie.bit51);
            formatData.AddField("bit52", ie.bit52);
            formatData.AddField("bit53", ie.bit53);
            formatData.AddField("bit54", ie.bit54);
            formatData.AddField("bit55", ie.bit55);
            formatData.AddField("bit56", ie.bit56);
            formatData.AddField("bit57", ie.bit57);
            formatData.AddField("bit58", ie.bit58);
            formatData.AddField("bit59", ie.bit59);
            formatData.AddField("bit60", ie.bit60);
            formatData.AddField("bit61", ie.bit61);
            formatData.AddField("bit62", ie.bit62);
            formatData.AddField("bit63", ie.bit63);
            formatData.AddField("bit64", ie.bit64);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeFeatureGroupIndicatorsRel9Additions ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeFeatureGroupIndicatorsRel9Additions ie)
        {
            return "FeatureGroupIndicatorsRel9Additions";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqPriorityEUTRA
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityEUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.carrierFreq != null)
            {
                formatData.BeginIE("carrierFreq", NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA.GetValueText(ie.carrierFreq));
                NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA.FormatIE(ie.carrierFreq, formatData, context);
                formatData.EndIE();
            }
            if (ie.cellReselectionPriority != null)
            {
                formatData.BeginIE("cellReselectionPriority", NORRIRA.Decoder.Text.L3Eps.IeCellReselectionPriority.GetValueText(ie.cellReselectionPriority));
                NORRIRA.Decoder.Text.L3Eps.IeCellReselectionPriority.FormatIE(ie.cellReselectionPriority, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityEUTRA ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityEUTRA ie)
        {
            return "FreqPriorityEUTRA";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqPriorityEUTRA_v9e0
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityEUTRA_v9e0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcarrierFreq_v9e0 != null)
            {
                formatData.BeginIE("carrierFreq-v9e0", NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA_v9e0.GetValueText(ie.OptionalcarrierFreq_v9e0));
                NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA_v9e0.FormatIE(ie.OptionalcarrierFreq_v9e0, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityEUTRA_v9e0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityEUTRA_v9e0 ie)
        {
            return "FreqPriorityEUTRA-v9e0";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqsPriorityListGERAN
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqsPriorityListGERAN ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeFreqsPriorityGERAN.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqsPriorityListGERAN ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqsPriorityListGERAN ie)
        {
            return "FreqsPriorityListGERAN";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGALSAREN
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeGALSAREN ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("GALSAREN-MNC-Digit", item0.GALSAREN_MNC_Digit);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeGALSAREN ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeGALSAREN ie)
        {
            return "GALSAREN";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIDC_Config_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIDC_Config_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalidc_Indication_r11 != null)
            {
                formatData.BeginIE("idc-Indication-r11", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalidc_Indication_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalautonomousDenialParameters_r11 != null)
            {
                formatData.BeginIE("autonomousDenialParameters-r11", string.Empty);
                formatData.AddField("autonomousDenialSubframes-r11", ie.OptionalautonomousDenialParameters_r11.autonomousDenialSubframes_r11);
                formatData.AddField("autonomousDenialValidity-r11", ie.OptionalautonomousDenialParameters_r11.autonomousDenialValidity_r11);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIDC_Config_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIDC_Config_r11 ie)
        {
            return "IDC-Config-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIDC_SubframePattern_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIDC_SubframePattern_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("choiceEllipsis", ie.choiceEllipsis);
            if (ie.OptionalNormalScope != null)
            {
                formatData.BeginIE("NormalScope", string.Empty);
                formatData.AddField("choice", ie.OptionalNormalScope._choice_2);
                if (ie.OptionalNormalScope.OptionalsubframePatternFDD_r11 != null)
                {
                    formatData.BeginIE("subframePatternFDD-r11", string.Empty);
                    if (ie.OptionalNormalScope.OptionalsubframePatternFDD_r11._BitStringArray_subframePatternFDD_r11 != null)
                    {
                        formatData.AddField("subframePatternFDD-r11", string.Concat(ie.OptionalNormalScope.OptionalsubframePatternFDD_r11._BitStringArray_subframePatternFDD_r11));
                    }
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r11 != null)
                {
                    formatData.BeginIE("subframePatternTDD-r11", string.Empty);
                    formatData.AddField("choice", ie.OptionalNormalScope.OptionalsubframePatternTDD_r11._choice_4);
                    if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r11.OptionalsubframeConfig0_r11 != null)
                    {
                        formatData.BeginIE("subframeConfig0-r11", string.Empty);
                        if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r11.OptionalsubframeConfig0_r11._BitStringArray_subframeConfig0_r11 != null)
                        {
                            formatData.AddField("subframeConfig0-r11", string.Concat(ie.OptionalNormalScope.OptionalsubframePatternTDD_r11.OptionalsubframeConfig0_r11._BitStringArray_subframeConfig0_r11));
                        }
                        formatData.EndIE();
                    }
                    if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r11.OptionalsubframeConfig1_5_r11 != null)
                    {
                        formatData.BeginIE("subframeConfig1-5-r11", string.Empty);
                        if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r11.OptionalsubframeConfig1_5_r11._BitStringArray_subframeConfig1_5_r11 != null)
                        {
                            formatData.AddField("subframeConfig1-5-r11", string.Concat(ie.OptionalNormalScope.OptionalsubframePatternTDD_r11.OptionalsubframeConfig1_5_r11._BitStringArray_subframeConfig1_5_r11));
                        }
                        formatData.EndIE();
                    }
                    if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r11.OptionalsubframeConfig6_r11 != null)
                    {
                        formatData.BeginIE("subframeConfig6-r11", string.Empty);
                        if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r11.OptionalsubframeConfig6_r11._BitStringArray_subframeConfig6_r11 != null)
                        {
                            formatData.AddField("subframeConfig6-r11", string.Concat(ie.OptionalNormalScope.OptionalsubframePatternTDD_r11.OptionalsubframeConfig6_r11._BitStringArray_subframeConfig6_r11));
                        }
                        formatData.EndIE();
                    }
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalExtendedScope != null)
            {
                formatData.BeginIE("ExtendedScope", string.Empty);
                formatData.AddField("choice", ie.OptionalExtendedScope._choice_5);
                if (ie.OptionalExtendedScope.NumberOfExtendedBytes != null)
                {
                    formatData.BeginIE("NumberOfExtendedBytes", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIDC_SubframePattern_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIDC_SubframePattern_r11 ie)
        {
            return "IDC-SubframePattern-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIMSI
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIMSI ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeIMSI_Digit.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIMSI ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIMSI ie)
        {
            return "IMSI";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIRAT_ParametersCDMA2000_1XRTT_v1020
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT_v1020 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.e_CSFB_dual_1XRTT_r10 != null)
            {
                formatData.BeginIE("e-CSFB-dual-1XRTT-r10", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.e_CSFB_dual_1XRTT_r10, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT_v1020 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT_v1020 ie)
        {
            return "IRAT-ParametersCDMA2000-1XRTT-v1020";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIRAT_ParametersUTRA_v920
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_v920 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.e_RedirectionUTRA_r9 != null)
            {
                formatData.BeginIE("e-RedirectionUTRA-r9", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.e_RedirectionUTRA_r9, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_v920 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_v920 ie)
        {
            return "IRAT-ParametersUTRA-v920";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIRAT_ParametersUTRA_v9c0
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_v9c0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalvoiceOverPS_HS_UTRA_FDD_r9 != null)
            {
                formatData.BeginIE("voiceOverPS-HS-UTRA-FDD-r9", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalvoiceOverPS_HS_UTRA_FDD_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalvoiceOverPS_HS_UTRA_TDD128_r9 != null)
            {
                formatData.BeginIE("voiceOverPS-HS-UTRA-TDD128-r9", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalvoiceOverPS_HS_UTRA_TDD128_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsrvcc_FromUTRA_FDD_ToUTRA_FDD_r9 != null)
            {
                formatData.BeginIE("srvcc-FromUTRA-FDD-ToUTRA-FDD-r9", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalsrvcc_FromUTRA_FDD_ToUTRA_FDD_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsrvcc_FromUTRA_FDD_ToGERAN_r9 != null)
            {
                formatData.BeginIE("srvcc-FromUTRA-FDD-ToGERAN-r9", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalsrvcc_FromUTRA_FDD_ToGERAN_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsrvcc_FromUTRA_TDD128_ToUTRA_TDD128_r9 != null)
            {
                formatData.BeginIE("srvcc-FromUTRA-TDD128-ToUTRA-TDD128-r9", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalsrvcc_FromUTRA_TDD128_ToUTRA_TDD128_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsrvcc_FromUTRA_TDD128_ToGERAN_r9 != null)
            {
                formatData.BeginIE("srvcc-FromUTRA-TDD128-ToGERAN-r9", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalsrvcc_FromUTRA_TDD128_ToGERAN_r9, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_v9c0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_v9c0 ie)
        {
            return "IRAT-ParametersUTRA-v9c0";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInitialUE_Identity
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeInitialUE_Identity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("choice", ie._choice_2);
            if (ie.Optionals_TMSI != null)
            {
                formatData.BeginIE("s-TMSI", NORRIRA.Decoder.Text.L3Eps.IeS_TMSI.GetValueText(ie.Optionals_TMSI));
                NORRIRA.Decoder.Text.L3Eps.IeS_TMSI.FormatIE(ie.Optionals_TMSI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRandomValue != null)
            {
                formatData.AddField("RandomValue", ie.OptionalRandomValue.Value);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeInitialUE_Identity ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeInitialUE_Identity ie)
        {
            return "InitialUE-Identity";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqBlackCellList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeInterFreqBlackCellList ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IePhysCellIdRange.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeInterFreqBlackCellList ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeInterFreqBlackCellList ie)
        {
            return "InterFreqBlackCellList";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqNeighCellList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIntraFreqNeighCellList ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    if (item0.physCellId != null)
                    {
                        formatData.BeginIE("physCellId", NORRIRA.Decoder.Text.L3Eps.IePhysCellId.GetValueText(item0.physCellId));
                        NORRIRA.Decoder.Text.L3Eps.IePhysCellId.FormatIE(item0.physCellId, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.AddField("q-OffsetCell", NORRIRA.Decoder.Text.L3Eps.Tables.Q_OffsetRangeTable.Lookup(item0.q_OffsetCell));
                    if (item0.OptionalExtension != null)
                    {
                        formatData.BeginIE("Extension", string.Empty);
                        if (item0.OptionalExtension.UnknownExtensionAddition != null)
                        {
                            formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(item0.OptionalExtension.UnknownExtensionAddition, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIntraFreqNeighCellList ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIntraFreqNeighCellList ie)
        {
            return "IntraFreqNeighCellList";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeKsiAndSequenceNumber
    {
        /// <summary>The name of this class of extension methods.</summary>
        public const string ExtensionMethodClassName = "NORRIRA.Decoder.Text.L3Eps.IeKsiAndSequenceNumber";

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeKsiAndSequenceNumber ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("KeySetIdentifier", ie.KeySetIdentifier);
            formatData.AddField("SequenceNumber", ie.SequenceNumber);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeKsiAndSequenceNumber ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeKsiAndSequenceNumber ie)
        {
            return "KSI and sequence number";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLcsClientIdentity
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeLcsClientIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            if (ie.LcsClientIdentityContents != null)
            {
                formatData.BeginIE("LcsClientIdentityContents", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeHexDump.FormatIE(ie.LcsClientIdentityContents, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeLcsClientIdentity ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeLcsClientIdentity ie)
        {
            return "LCS client identity";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLcsIndicator
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeLcsIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("LcsIndicatorValue", ie.LcsIndicatorValue);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeLcsIndicator ie)
        {
            return ie.LcsIndicatorValue.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeLcsIndicator ie)
        {
            return "LCS indicator";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteAuthenticationResponseParameter
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeLteAuthenticationResponseParameter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            if (ie.ResArray != null)
            {
                formatData.BeginArray("ResArray", string.Empty);
                foreach (var item0 in ie.ResArray)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("item", item0);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeLteAuthenticationResponseParameter ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeLteAuthenticationResponseParameter ie)
        {
            return "Authentication response parameter";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_SAI_InterFreq_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreq_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.dl_CarrierFreq_r11 != null)
            {
                formatData.BeginIE("dl-CarrierFreq-r11", NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA.GetValueText(ie.dl_CarrierFreq_r11));
                NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA.FormatIE(ie.dl_CarrierFreq_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.mbms_SAI_List_r11 != null)
            {
                formatData.BeginIE("mbms-SAI-List-r11", NORRIRA.Decoder.Text.L3Eps.IeMBMS_SAI_List_r11.GetValueText(ie.mbms_SAI_List_r11));
                NORRIRA.Decoder.Text.L3Eps.IeMBMS_SAI_List_r11.FormatIE(ie.mbms_SAI_List_r11, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreq_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreq_r11 ie)
        {
            return "MBMS-SAI-InterFreq-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_SessionInfo_r9
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SessionInfo_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.tmgi_r9 != null)
            {
                formatData.BeginIE("tmgi-r9", NORRIRA.Decoder.Text.L3Eps.IeTMGI_r9.GetValueText(ie.tmgi_r9));
                NORRIRA.Decoder.Text.L3Eps.IeTMGI_r9.FormatIE(ie.tmgi_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optional_OctetStringArray_sessionId_r9 != null)
            {
                formatData.AddField("sessionId-r9", System.BitConverter.ToString(System.Linq.Enumerable.ToArray(ie.Optional_OctetStringArray_sessionId_r9)));
            }
            formatData.AddField("logicalChannelIdentity-r9", ie.logicalChannelIdentity_r9);
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SessionInfo_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SessionInfo_r9 ie)
        {
            return "MBMS-SessionInfo-r9";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMMEC
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMMEC ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MMEC", ie.MMEC);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMMEC ie)
        {
            return ie.MMEC.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMMEC ie)
        {
            return "MMEC";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMNC
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMNC ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("GALSAREN-MNC-Digit", item0.GALSAREN_MNC_Digit);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMNC ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMNC ie)
        {
            return "MNC";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeManualEnumSupportedBandUTRA_FDD
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeManualEnumSupportedBandUTRA_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Value", ie.Value.ToString());
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeManualEnumSupportedBandUTRA_FDD ie)
        {
            return ie.Value.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeManualEnumSupportedBandUTRA_FDD ie)
        {
            return "ManualEnumSupportedBandUTRA-FDD";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasObjectId
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectId ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MeasObjectId", ie.MeasObjectId);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectId ie)
        {
            return ie.MeasObjectId.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectId ie)
        {
            return "MeasObjectId";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasObjectToAddModList_v9e0
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectToAddModList_v9e0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    if (item0.OptionalmeasObjectEUTRA_v9e0 != null)
                    {
                        formatData.BeginIE("measObjectEUTRA-v9e0", NORRIRA.Decoder.Text.L3Eps.IeMeasObjectEUTRA_v9e0.GetValueText(item0.OptionalmeasObjectEUTRA_v9e0));
                        NORRIRA.Decoder.Text.L3Eps.IeMeasObjectEUTRA_v9e0.FormatIE(item0.OptionalmeasObjectEUTRA_v9e0, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectToAddModList_v9e0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectToAddModList_v9e0 ie)
        {
            return "MeasObjectToAddModList-v9e0";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasObjectUTRA
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.carrierFreq != null)
            {
                formatData.BeginIE("carrierFreq", NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueUTRA.GetValueText(ie.carrierFreq));
                NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueUTRA.FormatIE(ie.carrierFreq, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaloffsetFreq != null)
            {
                formatData.BeginIE("offsetFreq", NORRIRA.Decoder.Text.L3Eps.IeQ_OffsetRangeInterRAT.GetValueText(ie.OptionaloffsetFreq));
                NORRIRA.Decoder.Text.L3Eps.IeQ_OffsetRangeInterRAT.FormatIE(ie.OptionaloffsetFreq, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcellsToRemoveList != null)
            {
                formatData.BeginIE("cellsToRemoveList", string.Empty);
                if (ie.OptionalcellsToRemoveList._sequence_1 != null)
                {
                    formatData.BeginArray("item", string.Empty);
                    foreach (var item1 in ie.OptionalcellsToRemoveList._sequence_1)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        NORRIRA.Decoder.Text.L3Eps.IeCellIndex.FormatIE(item1, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.EndIE();
            }
            if (ie.OptionalcellsToAddModList != null)
            {
                formatData.BeginIE("cellsToAddModList", string.Empty);
                formatData.AddField("choice", ie.OptionalcellsToAddModList._choice_2);
                if (ie.OptionalcellsToAddModList.OptionalcellsToAddModListUTRA_FDD != null)
                {
                    formatData.BeginIE("cellsToAddModListUTRA-FDD", NORRIRA.Decoder.Text.L3Eps.IeCellsToAddModListUTRA_FDD.GetValueText(ie.OptionalcellsToAddModList.OptionalcellsToAddModListUTRA_FDD));
                    NORRIRA.Decoder.Text.L3Eps.IeCellsToAddModListUTRA_FDD.FormatIE(ie.OptionalcellsToAddModList.OptionalcellsToAddModListUTRA_FDD, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalcellsToAddModList.OptionalcellsToAddModListUTRA_TDD != null)
                {
                    formatData.BeginIE("cellsToAddModListUTRA-TDD", NORRIRA.Decoder.Text.L3Eps.IeCellsToAddModListUTRA_TDD.GetValueText(ie.OptionalcellsToAddModList.OptionalcellsToAddModListUTRA_TDD));
                    NORRIRA.Decoder.Text.L3Eps.IeCellsToAddModListUTRA_TDD.FormatIE(ie.OptionalcellsToAddModList.OptionalcellsToAddModListUTRA_TDD, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalcellForWhichToReportPRIBENIA != null)
            {
                formatData.BeginIE("cellForWhichToReportPRIBENIA", string.Empty);
                formatData.AddField("choice", ie.OptionalcellForWhichToReportPRIBENIA._choice_4);
                if (ie.OptionalcellForWhichToReportPRIBENIA.Optionalutra_FDD != null)
                {
                    formatData.BeginIE("utra-FDD", NORRIRA.Decoder.Text.L3Eps.IePhysCellIdUTRA_FDD.GetValueText(ie.OptionalcellForWhichToReportPRIBENIA.Optionalutra_FDD));
                    NORRIRA.Decoder.Text.L3Eps.IePhysCellIdUTRA_FDD.FormatIE(ie.OptionalcellForWhichToReportPRIBENIA.Optionalutra_FDD, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalcellForWhichToReportPRIBENIA.Optionalutra_TDD != null)
                {
                    formatData.BeginIE("utra-TDD", NORRIRA.Decoder.Text.L3Eps.IePhysCellIdUTRA_TDD.GetValueText(ie.OptionalcellForWhichToReportPRIBENIA.Optionalutra_TDD));
                    NORRIRA.Decoder.Text.L3Eps.IePhysCellIdUTRA_TDD.FormatIE(ie.OptionalcellForWhichToReportPRIBENIA.Optionalutra_TDD, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.OptionalVersionBlock43 != null)
                {
                    formatData.BeginIE("VersionBlock43", string.Empty);
                    if (ie.OptionalExtension.OptionalVersionBlock43.Optionalcsg_allowedReportingCells_v930 != null)
                    {
                        formatData.BeginIE("csg-allowedReportingCells-v930", string.Empty);
                        if (ie.OptionalExtension.OptionalVersionBlock43.Optionalcsg_allowedReportingCells_v930.OptionalphysCellIdRangeUTRA_FDDList_r9 != null)
                        {
                            formatData.BeginIE("physCellIdRangeUTRA-FDDList-r9", NORRIRA.Decoder.Text.L3Eps.IePhysCellIdRangeUTRA_FDDList_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock43.Optionalcsg_allowedReportingCells_v930.OptionalphysCellIdRangeUTRA_FDDList_r9));
                            NORRIRA.Decoder.Text.L3Eps.IePhysCellIdRangeUTRA_FDDList_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock43.Optionalcsg_allowedReportingCells_v930.OptionalphysCellIdRangeUTRA_FDDList_r9, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndIE();
                    }
                    formatData.EndIE();
                }
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectUTRA ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectUTRA ie)
        {
            return "MeasObjectUTRA";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResult2CDMA2000_r9
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2CDMA2000_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.carrierFreq_r9 != null)
            {
                formatData.BeginIE("carrierFreq-r9", NORRIRA.Decoder.Text.L3Eps.IeCarrierFreqCDMA2000.GetValueText(ie.carrierFreq_r9));
                NORRIRA.Decoder.Text.L3Eps.IeCarrierFreqCDMA2000.FormatIE(ie.carrierFreq_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.measResultList_r9 != null)
            {
                formatData.BeginIE("measResultList-r9", NORRIRA.Decoder.Text.L3Eps.IeMeasResultsCDMA2000.GetValueText(ie.measResultList_r9));
                NORRIRA.Decoder.Text.L3Eps.IeMeasResultsCDMA2000.FormatIE(ie.measResultList_r9, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2CDMA2000_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2CDMA2000_r9 ie)
        {
            return "MeasResult2CDMA2000-r9";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResultList2EUTRA_r9
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2EUTRA_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeMeasResult2EUTRA_r9.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2EUTRA_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2EUTRA_r9 ie)
        {
            return "MeasResultList2EUTRA-r9";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobilityFromEUTRACommand_v8d0_IEs
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_v8d0_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalbandIndicator != null)
            {
                formatData.AddField("bandIndicator", NORRIRA.Decoder.Text.L3Eps.Tables.BandIndicatorGERANTable.Lookup(ie.OptionalbandIndicator.Value));
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.AddField("nonCriticalExtension", string.Empty);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_v8d0_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_v8d0_IEs ie)
        {
            return "MobilityFromEUTRACommand-v8d0-IEs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobilityParametersCDMA2000
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMobilityParametersCDMA2000 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.MobilityParametersCDMA2000 != null)
            {
                formatData.BeginIE("MobilityParametersCDMA2000", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeCdma2000ParametersContainer.FormatIE(ie.MobilityParametersCDMA2000, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMobilityParametersCDMA2000 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMobilityParametersCDMA2000 ie)
        {
            return "MobilityParametersCDMA2000";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasSecurityAlgorithms
    {
        /// <summary>The name of this class of extension methods.</summary>
        public const string ExtensionMethodClassName = "NORRIRA.Decoder.Text.L3Eps.IeNasSecurityAlgorithms";

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeNasSecurityAlgorithms ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TypeOfCipheringAlgorithm", ie.TypeOfCipheringAlgorithm);
            formatData.AddField("TypeOfIntegrityProtectionAlgorithm", ie.TypeOfIntegrityProtectionAlgorithm);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeNasSecurityAlgorithms ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeNasSecurityAlgorithms ie)
        {
            return "NAS security algorithms";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighCellsPerBandclassCDMA2000_v920
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassCDMA2000_v920 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.physCellIdList_v920 != null)
            {
                formatData.BeginIE("physCellIdList-v920", string.Empty);
                if (ie.physCellIdList_v920._sequence_1 != null)
                {
                    formatData.BeginArray("item", string.Empty);
                    foreach (var item1 in ie.physCellIdList_v920._sequence_1)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        NORRIRA.Decoder.Text.L3Eps.IePhysCellIdCDMA2000.FormatIE(item1, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassCDMA2000_v920 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassCDMA2000_v920 ie)
        {
            return "NeighCellsPerBandclassCDMA2000-v920";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonContiguousUL_RA_WithinCC_List_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeNonContiguousUL_RA_WithinCC_List_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IeNonContiguousUL_RA_WithinCC_r10.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeNonContiguousUL_RA_WithinCC_List_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeNonContiguousUL_RA_WithinCC_List_r10 ie)
        {
            return "NonContiguousUL-RA-WithinCC-List-r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonce
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeNonce ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NonceValue", ie.NonceValue);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeNonce ie)
        {
            return ie.NonceValue.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeNonce ie)
        {
            return "Nonce";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePCCH_Config
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePCCH_Config ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("defaultPagingCycle", ie.defaultPagingCycle);
            formatData.AddField("nB", ie.nB);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePCCH_Config ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePCCH_Config ie)
        {
            return "PCCH-Config";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDCP_Parameters_v1130
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePDCP_Parameters_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalpdcp_SN_Extension_r11 != null)
            {
                formatData.BeginIE("pdcp-SN-Extension-r11", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalpdcp_SN_Extension_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportRohcContextContinue_r11 != null)
            {
                formatData.BeginIE("supportRohcContextContinue-r11", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportRohcContextContinue_r11, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePDCP_Parameters_v1130 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePDCP_Parameters_v1130 ie)
        {
            return "PDCP-Parameters-v1130";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePELVAVEL_Config_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePELVAVEL_Config_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("pelvavel-Category-r11", ie.pelvavel_Category_r11);
            if (ie._BitStringArray_pelvavel_BarringBitmap_r11 != null)
            {
                formatData.AddField("pelvavel-BarringBitmap-r11", string.Concat(ie._BitStringArray_pelvavel_BarringBitmap_r11));
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePELVAVEL_Config_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePELVAVEL_Config_r11 ie)
        {
            return "PELVAVEL-Config-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePHICH_Config
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePHICH_Config ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("phich-Duration", ie.phich_Duration);
            formatData.AddField("phich-Resource", ie.phich_Resource);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePHICH_Config ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePHICH_Config ie)
        {
            return "PHICH-Config";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePMCH_Config_r9
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePMCH_Config_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("sf-AllocEnd-r9", ie.sf_AllocEnd_r9);
            formatData.AddField("dataMCS-r9", ie.dataMCS_r9);
            formatData.AddField("mch-SchedulingPeriod-r9", ie.mch_SchedulingPeriod_r9);
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePMCH_Config_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePMCH_Config_r9 ie)
        {
            return "PMCH-Config-r9";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUCCH_ConfigDedicated_v1130
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePUCCH_ConfigDedicated_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaln1PUCCH_AN_CS_v1130 != null)
            {
                formatData.BeginIE("n1PUCCH-AN-CS-v1130", string.Empty);
                formatData.AddField("choice", ie.Optionaln1PUCCH_AN_CS_v1130._choice_2);
                if (ie.Optionaln1PUCCH_AN_CS_v1130.Optionalrelease != null)
                {
                    formatData.BeginIE("release", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaln1PUCCH_AN_CS_v1130.Optionalrelease, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaln1PUCCH_AN_CS_v1130.Optionaln1PUCCH_AN_CS_ListP1_r11 != null)
                {
                    formatData.BeginArray("n1PUCCH-AN-CS-ListP1-r11", string.Empty);
                    foreach (var item1 in ie.Optionaln1PUCCH_AN_CS_v1130.Optionaln1PUCCH_AN_CS_ListP1_r11)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("item", item1);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.EndIE();
            }
            if (ie.OptionalnPUCCH_Param_r11 != null)
            {
                formatData.BeginIE("nPUCCH-Param-r11", string.Empty);
                formatData.AddField("choice", ie.OptionalnPUCCH_Param_r11._choice_2);
                if (ie.OptionalnPUCCH_Param_r11.Optionalrelease != null)
                {
                    formatData.BeginIE("release", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnPUCCH_Param_r11.Optionalrelease, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalnPUCCH_Param_r11.Optionalsetup != null)
                {
                    formatData.BeginIE("setup", string.Empty);
                    formatData.AddField("nPUCCH-Identity-r11", ie.OptionalnPUCCH_Param_r11.Optionalsetup.nPUCCH_Identity_r11);
                    formatData.AddField("n1PUCCH-AN-r11", ie.OptionalnPUCCH_Param_r11.Optionalsetup.n1PUCCH_AN_r11);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePUCCH_ConfigDedicated_v1130 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePUCCH_ConfigDedicated_v1130 ie)
        {
            return "PUCCH-ConfigDedicated-v1130";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_ConfigCommon
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigCommon ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.pusch_ConfigBasic != null)
            {
                formatData.BeginIE("pusch-ConfigBasic", string.Empty);
                formatData.AddField("n-SB", ie.pusch_ConfigBasic.n_SB);
                formatData.AddField("hoppingMode", ie.pusch_ConfigBasic.hoppingMode);
                formatData.AddField("pusch-HoppingOffset", ie.pusch_ConfigBasic.pusch_HoppingOffset);
                formatData.AddField("enable64QAM", ie.pusch_ConfigBasic.enable64QAM);
                formatData.EndIE();
            }
            if (ie.ul_ReferenceSignalsPUSCH != null)
            {
                formatData.BeginIE("ul-ReferenceSignalsPUSCH", NORRIRA.Decoder.Text.L3Eps.IeUL_ReferenceSignalsPUSCH.GetValueText(ie.ul_ReferenceSignalsPUSCH));
                NORRIRA.Decoder.Text.L3Eps.IeUL_ReferenceSignalsPUSCH.FormatIE(ie.ul_ReferenceSignalsPUSCH, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigCommon ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigCommon ie)
        {
            return "PUSCH-ConfigCommon";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeP_C_AndCBSR_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeP_C_AndCBSR_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("p-C-r11", ie.p_C_r11);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeP_C_AndCBSR_r11 ie)
        {
            return ie.p_C_r11.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeP_C_AndCBSR_r11 ie)
        {
            return "P-C-AndCBSR-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePagingIdentity
    {
        /// <summary>The name of this class of extension methods.</summary>
        public const string ExtensionMethodClassName = "NORRIRA.Decoder.Text.L3Eps.IePagingIdentity";

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePagingIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PagingIdentityValue", ie.PagingIdentityValue.ToString());
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePagingIdentity ie)
        {
            return ie.PagingIdentityValue.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePagingIdentity ie)
        {
            return "Paging identity";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysCellIdListCDMA2000
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdListCDMA2000 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.L3Eps.IePhysCellIdCDMA2000.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdListCDMA2000 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdListCDMA2000 ie)
        {
            return "PhysCellIdListCDMA2000";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQuantityConfigEUTRA
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigEUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalextensionBit0 != null)
            {
                formatData.AddField("extensionBit0", ie.OptionalextensionBit0.Value);
            }
            if (ie.OptionalfilterCoefficientRSRP != null)
            {
                formatData.AddField("filterCoefficientRSRP", NORRIRA.Decoder.Text.L3Eps.Tables.FilterCoefficientTable.Lookup(ie.OptionalfilterCoefficientRSRP.Value));
            }
            if (ie.OptionalfilterCoefficientRSRPExtension != null)
            {
                formatData.BeginIE("filterCoefficientRSRPExtension", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalfilterCoefficientRSRPExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalextensionBit1 != null)
            {
                formatData.AddField("extensionBit1", ie.OptionalextensionBit1.Value);
            }
            if (ie.OptionalfilterCoefficientRSRQ != null)
            {
                formatData.AddField("filterCoefficientRSRQ", NORRIRA.Decoder.Text.L3Eps.Tables.FilterCoefficientTable.Lookup(ie.OptionalfilterCoefficientRSRQ.Value));
            }
            if (ie.OptionalfilterCoefficientRSRQExtension != null)
            {
                formatData.BeginIE("filterCoefficientRSRQExtension", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalfilterCoefficientRSRQExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigEUTRA ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigEUTRA ie)
        {
            return "QuantityConfigEUTRA";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReconfigurationComplete_v1130_IEs
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfigurationComplete_v1130_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalconnEstFailInfoAvailable_r11 != null)
            {
                formatData.BeginIE("connEstFailInfoAvailable-r11", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalconnEstFailInfoAvailable_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.AddField("nonCriticalExtension", string.Empty);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfigurationComplete_v1130_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfigurationComplete_v1130_IEs ie)
        {
            return "RRCConnectionReconfigurationComplete-v1130-IEs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_v9e0_IEsContainer
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v9e0_IEsContainer ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.length != null)
            {
                formatData.BeginIE("length", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.length, formatData, context);
                formatData.EndIE();
            }
            if (ie.rrcConnectionRelease_v9e0_IEs != null)
            {
                formatData.BeginIE("rrcConnectionRelease-v9e0-IEs", NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionRelease_v9e0_IEs.GetValueText(ie.rrcConnectionRelease_v9e0_IEs));
                NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionRelease_v9e0_IEs.FormatIE(ie.rrcConnectionRelease_v9e0_IEs, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v9e0_IEsContainer ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v9e0_IEsContainer ie)
        {
            return "RRCConnectionRelease-v9e0-IEsContainer";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioResourceConfigCommonSCell_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigCommonSCell_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("dl-Bandwidth-r10", ie.dl_Bandwidth_r10);
            if (ie.antennaInfoCommon_r10 != null)
            {
                formatData.BeginIE("antennaInfoCommon-r10", NORRIRA.Decoder.Text.L3Eps.IeAntennaInfoCommon.GetValueText(ie.antennaInfoCommon_r10));
                NORRIRA.Decoder.Text.L3Eps.IeAntennaInfoCommon.FormatIE(ie.antennaInfoCommon_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmbsfn_SubframeConfigList_r10 != null)
            {
                formatData.BeginIE("mbsfn-SubframeConfigList-r10", NORRIRA.Decoder.Text.L3Eps.IeMBSFN_SubframeConfigList.GetValueText(ie.Optionalmbsfn_SubframeConfigList_r10));
                NORRIRA.Decoder.Text.L3Eps.IeMBSFN_SubframeConfigList.FormatIE(ie.Optionalmbsfn_SubframeConfigList_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.phich_Config_r10 != null)
            {
                formatData.BeginIE("phich-Config-r10", NORRIRA.Decoder.Text.L3Eps.IePHICH_Config.GetValueText(ie.phich_Config_r10));
                NORRIRA.Decoder.Text.L3Eps.IePHICH_Config.FormatIE(ie.phich_Config_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.pdsch_ConfigCommon_r10 != null)
            {
                formatData.BeginIE("pdsch-ConfigCommon-r10", NORRIRA.Decoder.Text.L3Eps.IePDSCH_ConfigCommon.GetValueText(ie.pdsch_ConfigCommon_r10));
                NORRIRA.Decoder.Text.L3Eps.IePDSCH_ConfigCommon.FormatIE(ie.pdsch_ConfigCommon_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd_Config_r10 != null)
            {
                formatData.BeginIE("tdd-Config-r10", NORRIRA.Decoder.Text.L3Eps.IeTDD_Config.GetValueText(ie.Optionaltdd_Config_r10));
                NORRIRA.Decoder.Text.L3Eps.IeTDD_Config.FormatIE(ie.Optionaltdd_Config_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_Configuration_r10 != null)
            {
                formatData.BeginIE("ul-Configuration-r10", string.Empty);
                if (ie.Optionalul_Configuration_r10.Optionalul_CarrierFreq_r10 != null)
                {
                    formatData.BeginIE("ul-CarrierFreq-r10", NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA.GetValueText(ie.Optionalul_Configuration_r10.Optionalul_CarrierFreq_r10));
                    NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA.FormatIE(ie.Optionalul_Configuration_r10.Optionalul_CarrierFreq_r10, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalul_Configuration_r10.Optionalul_Bandwidth_r10 != null)
                {
                    formatData.BeginIE("ul-Bandwidth-r10", string.Empty);
                    formatData.AddField("ul-Bandwidth-r10", ie.Optionalul_Configuration_r10.Optionalul_Bandwidth_r10.ul_Bandwidth_r10);
                    formatData.EndIE();
                }
                if (ie.Optionalul_Configuration_r10.additionalSpectrumEmissionSCell_r10 != null)
                {
                    formatData.BeginIE("additionalSpectrumEmissionSCell-r10", NORRIRA.Decoder.Text.L3Eps.IeAdditionalSpectrumEmission.GetValueText(ie.Optionalul_Configuration_r10.additionalSpectrumEmissionSCell_r10));
                    NORRIRA.Decoder.Text.L3Eps.IeAdditionalSpectrumEmission.FormatIE(ie.Optionalul_Configuration_r10.additionalSpectrumEmissionSCell_r10, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalul_Configuration_r10.Optionalp_Max_r10 != null)
                {
                    formatData.BeginIE("p-Max-r10", NORRIRA.Decoder.Text.L3Eps.IeP_Max.GetValueText(ie.Optionalul_Configuration_r10.Optionalp_Max_r10));
                    NORRIRA.Decoder.Text.L3Eps.IeP_Max.FormatIE(ie.Optionalul_Configuration_r10.Optionalp_Max_r10, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalul_Configuration_r10.uplinkPowerControlCommonSCell_r10 != null)
                {
                    formatData.BeginIE("uplinkPowerControlCommonSCell-r10", string.Empty);
                    formatData.AddField("p0-NominalPUSCH-r10", ie.Optionalul_Configuration_r10.uplinkPowerControlCommonSCell_r10.p0_NominalPUSCH_r10);
                    formatData.AddField("alpha-r10", ie.Optionalul_Configuration_r10.uplinkPowerControlCommonSCell_r10.alpha_r10);
                    formatData.EndIE();
                }
                if (ie.Optionalul_Configuration_r10.soundingRS_UL_ConfigCommon_r10 != null)
                {
                    formatData.BeginIE("soundingRS-UL-ConfigCommon-r10", NORRIRA.Decoder.Text.L3Eps.IeSoundingRS_UL_ConfigCommon.GetValueText(ie.Optionalul_Configuration_r10.soundingRS_UL_ConfigCommon_r10));
                    NORRIRA.Decoder.Text.L3Eps.IeSoundingRS_UL_ConfigCommon.FormatIE(ie.Optionalul_Configuration_r10.soundingRS_UL_ConfigCommon_r10, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("ul-CyclicPrefixLength-r10", NORRIRA.Decoder.Text.L3Eps.Tables.UL_CyclicPrefixLengthTable.Lookup(ie.Optionalul_Configuration_r10.ul_CyclicPrefixLength_r10));
                if (ie.Optionalul_Configuration_r10.Optionalprach_ConfigSCell_r10 != null)
                {
                    formatData.BeginIE("prach-ConfigSCell-r10", string.Empty);
                    formatData.AddField("prach-ConfigIndex-r10", ie.Optionalul_Configuration_r10.Optionalprach_ConfigSCell_r10.prach_ConfigIndex_r10);
                    formatData.EndIE();
                }
                if (ie.Optionalul_Configuration_r10.pusch_ConfigCommon_r10 != null)
                {
                    formatData.BeginIE("pusch-ConfigCommon-r10", NORRIRA.Decoder.Text.L3Eps.IePUSCH_ConfigCommon.GetValueText(ie.Optionalul_Configuration_r10.pusch_ConfigCommon_r10));
                    NORRIRA.Decoder.Text.L3Eps.IePUSCH_ConfigCommon.FormatIE(ie.Optionalul_Configuration_r10.pusch_ConfigCommon_r10, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.OptionalVersionBlock31 != null)
                {
                    formatData.BeginIE("VersionBlock31", string.Empty);
                    if (ie.OptionalExtension.OptionalVersionBlock31.Optionalul_CarrierFreq_v1090 != null)
                    {
                        formatData.BeginIE("ul-CarrierFreq-v1090", NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA_v9e0.GetValueText(ie.OptionalExtension.OptionalVersionBlock31.Optionalul_CarrierFreq_v1090));
                        NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA_v9e0.FormatIE(ie.OptionalExtension.OptionalVersionBlock31.Optionalul_CarrierFreq_v1090, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndIE();
                }
                if (ie.OptionalExtension.OptionalVersionBlock32 != null)
                {
                    formatData.BeginIE("VersionBlock32", string.Empty);
                    if (ie.OptionalExtension.OptionalVersionBlock32.Optionalrach_ConfigCommonSCell_r11 != null)
                    {
                        formatData.BeginIE("rach-ConfigCommonSCell-r11", NORRIRA.Decoder.Text.L3Eps.IeRACH_ConfigCommonSCell_r11.GetValueText(ie.OptionalExtension.OptionalVersionBlock32.Optionalrach_ConfigCommonSCell_r11));
                        NORRIRA.Decoder.Text.L3Eps.IeRACH_ConfigCommonSCell_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock32.Optionalrach_ConfigCommonSCell_r11, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.OptionalExtension.OptionalVersionBlock32.Optionalprach_ConfigSCell_r11 != null)
                    {
                        formatData.BeginIE("prach-ConfigSCell-r11", NORRIRA.Decoder.Text.L3Eps.IePRACH_Config.GetValueText(ie.OptionalExtension.OptionalVersionBlock32.Optionalprach_ConfigSCell_r11));
                        NORRIRA.Decoder.Text.L3Eps.IePRACH_Config.FormatIE(ie.OptionalExtension.OptionalVersionBlock32.Optionalprach_ConfigSCell_r11, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.OptionalExtension.OptionalVersionBlock32.Optionaltdd_Config_v1130 != null)
                    {
                        formatData.BeginIE("tdd-Config-v1130", NORRIRA.Decoder.Text.L3Eps.IeTDD_Config_v1130.GetValueText(ie.OptionalExtension.OptionalVersionBlock32.Optionaltdd_Config_v1130));
                        NORRIRA.Decoder.Text.L3Eps.IeTDD_Config_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock32.Optionaltdd_Config_v1130, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.OptionalExtension.OptionalVersionBlock32.OptionaluplinkPowerControlCommonSCell_v1130 != null)
                    {
                        formatData.BeginIE("uplinkPowerControlCommonSCell-v1130", NORRIRA.Decoder.Text.L3Eps.IeUplinkPowerControlCommonSCell_v1130.GetValueText(ie.OptionalExtension.OptionalVersionBlock32.OptionaluplinkPowerControlCommonSCell_v1130));
                        NORRIRA.Decoder.Text.L3Eps.IeUplinkPowerControlCommonSCell_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock32.OptionaluplinkPowerControlCommonSCell_v1130, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndIE();
                }
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigCommonSCell_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigCommonSCell_r10 ie)
        {
            return "RadioResourceConfigCommonSCell-r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioResourceConfigDedicatedSCell_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigDedicatedSCell_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalphysicalConfigDedicatedSCell_r10 != null)
            {
                formatData.BeginIE("physicalConfigDedicatedSCell-r10", NORRIRA.Decoder.Text.L3Eps.IePhysicalConfigDedicatedSCell_r10.GetValueText(ie.OptionalphysicalConfigDedicatedSCell_r10));
                NORRIRA.Decoder.Text.L3Eps.IePhysicalConfigDedicatedSCell_r10.FormatIE(ie.OptionalphysicalConfigDedicatedSCell_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.OptionalVersionBlock36 != null)
                {
                    formatData.BeginIE("VersionBlock36", string.Empty);
                    if (ie.OptionalExtension.OptionalVersionBlock36.Optionalmac_MainConfigSCell_r11 != null)
                    {
                        formatData.BeginIE("mac-MainConfigSCell-r11", NORRIRA.Decoder.Text.L3Eps.IeMAC_MainConfigSCell_r11.GetValueText(ie.OptionalExtension.OptionalVersionBlock36.Optionalmac_MainConfigSCell_r11));
                        NORRIRA.Decoder.Text.L3Eps.IeMAC_MainConfigSCell_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock36.Optionalmac_MainConfigSCell_r11, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndIE();
                }
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigDedicatedSCell_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigDedicatedSCell_r10 ie)
        {
            return "RadioResourceConfigDedicatedSCell-r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportConfigToAddMod
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeReportConfigToAddMod ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.reportConfigId != null)
            {
                formatData.BeginIE("reportConfigId", NORRIRA.Decoder.Text.L3Eps.IeReportConfigId.GetValueText(ie.reportConfigId));
                NORRIRA.Decoder.Text.L3Eps.IeReportConfigId.FormatIE(ie.reportConfigId, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("choice", ie._choice_2);
            if (ie.OptionalreportConfigEUTRA != null)
            {
                formatData.BeginIE("reportConfigEUTRA", NORRIRA.Decoder.Text.L3Eps.IeReportConfigEUTRA.GetValueText(ie.OptionalreportConfigEUTRA));
                NORRIRA.Decoder.Text.L3Eps.IeReportConfigEUTRA.FormatIE(ie.OptionalreportConfigEUTRA, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalreportConfigInterRAT != null)
            {
                formatData.BeginIE("reportConfigInterRAT", NORRIRA.Decoder.Text.L3Eps.IeReportConfigInterRAT.GetValueText(ie.OptionalreportConfigInterRAT));
                NORRIRA.Decoder.Text.L3Eps.IeReportConfigInterRAT.FormatIE(ie.OptionalreportConfigInterRAT, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeReportConfigToAddMod ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeReportConfigToAddMod ie)
        {
            return "ReportConfigToAddMod";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIB8_PerPLMN_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSIB8_PerPLMN_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("plmn-Identity-r11", ie.plmn_Identity_r11);
            formatData.AddField("choice", ie._choice_2);
            if (ie.OptionalexplicitValue != null)
            {
                formatData.BeginIE("explicitValue", NORRIRA.Decoder.Text.L3Eps.IeParametersCDMA2000_r11.GetValueText(ie.OptionalexplicitValue));
                NORRIRA.Decoder.Text.L3Eps.IeParametersCDMA2000_r11.FormatIE(ie.OptionalexplicitValue, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldefaultValue != null)
            {
                formatData.AddField("defaultValue", string.Empty);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSIB8_PerPLMN_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSIB8_PerPLMN_r11 ie)
        {
            return "SIB8-PerPLMN-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSTAG_ToAddMod_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSTAG_ToAddMod_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.stag_Id_r11 != null)
            {
                formatData.BeginIE("stag-Id-r11", NORRIRA.Decoder.Text.L3Eps.IeSTAG_Id_r11.GetValueText(ie.stag_Id_r11));
                NORRIRA.Decoder.Text.L3Eps.IeSTAG_Id_r11.FormatIE(ie.stag_Id_r11, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("timeAlignmentTimerSTAG-r11", NORRIRA.Decoder.Text.L3Eps.Tables.TimeAlignmentTimerTable.Lookup(ie.timeAlignmentTimerSTAG_r11));
            if (ie.OptionalExtension != null)
            {
                formatData.BeginIE("Extension", string.Empty);
                if (ie.OptionalExtension.UnknownExtensionAddition != null)
                {
                    formatData.BeginIE("UnknownExtensionAddition", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSTAG_ToAddMod_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSTAG_ToAddMod_r11 ie)
        {
            return "STAG-ToAddMod-r11";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeS_TMSI
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeS_TMSI ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.mmec != null)
            {
                formatData.BeginIE("mmec", NORRIRA.Decoder.Text.L3Eps.IeMMEC.GetValueText(ie.mmec));
                NORRIRA.Decoder.Text.L3Eps.IeMMEC.FormatIE(ie.mmec, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("m-TMSI", ie.m_TMSI);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeS_TMSI ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeS_TMSI ie)
        {
            return "S-TMSI";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSchedulingRequestConfig
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSchedulingRequestConfig ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("choice", ie._choice_2);
            if (ie.Optionalrelease != null)
            {
                formatData.AddField("release", string.Empty);
            }
            if (ie.Optionalsetup != null)
            {
                formatData.BeginIE("setup", string.Empty);
                formatData.AddField("sr-PUCCH-ResourceIndex", ie.Optionalsetup.sr_PUCCH_ResourceIndex);
                formatData.AddField("sr-ConfigIndex", ie.Optionalsetup.sr_ConfigIndex);
                formatData.AddField("dsr-TransMax", ie.Optionalsetup.dsr_TransMax);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSchedulingRequestConfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSchedulingRequestConfig ie)
        {
            return "SchedulingRequestConfig";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSsCode
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSsCode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SS Code", string.Format("0x{0:X}{1:X}({2})", ie.Group, ie.SpecificService, NORRIRA.Decoder.Text.L3Eps.Tables.SsCodeGroupeTableTable.Lookup(ie.Group)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSsCode ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSsCode ie)
        {
            return "SS Code";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSupportedBandwidthCombinationSet_r10
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandwidthCombinationSet_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._BitStringArray_SupportedBandwidthCombinationSet_r10 != null)
            {
                formatData.AddField("SupportedBandwidthCombinationSet-r10", string.Concat(ie._BitStringArray_SupportedBandwidthCombinationSet_r10));
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandwidthCombinationSet_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandwidthCombinationSet_r10 ie)
        {
            return "SupportedBandwidthCombinationSet-r10";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInfoListGERAN
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInfoListGERAN ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("item", string.Empty);
                foreach (var item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    if (item0._OctetStringArray_SystemInfoListGERAN != null)
                    {
                        formatData.AddField("SystemInfoListGERAN", System.BitConverter.ToString(System.Linq.Enumerable.ToArray(item0._OctetStringArray_SystemInfoListGERAN)));
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInfoListGERAN ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInfoListGERAN ie)
        {
            return "SystemInfoListGERAN";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType1Container
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1Container ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.SystemInformationBlockType1Contents != null)
            {
                formatData.BeginIE("SystemInformationBlockType1Contents", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.SystemInformationBlockType1Contents, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1Container ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1Container ie)
        {
            return "SystemInformationBlockType1Container";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType1_v1130_IEs
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v1130_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltdd_Config_v1130 != null)
            {
                formatData.BeginIE("tdd-Config-v1130", NORRIRA.Decoder.Text.L3Eps.IeTDD_Config_v1130.GetValueText(ie.Optionaltdd_Config_v1130));
                NORRIRA.Decoder.Text.L3Eps.IeTDD_Config_v1130.FormatIE(ie.Optionaltdd_Config_v1130, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcellSelectionInfo_v1130 != null)
            {
                formatData.BeginIE("cellSelectionInfo-v1130", NORRIRA.Decoder.Text.L3Eps.IeCellSelectionInfo_v1130.GetValueText(ie.OptionalcellSelectionInfo_v1130));
                NORRIRA.Decoder.Text.L3Eps.IeCellSelectionInfo_v1130.FormatIE(ie.OptionalcellSelectionInfo_v1130, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.AddField("nonCriticalExtension", string.Empty);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v1130_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v1130_IEs ie)
        {
            return "SystemInformationBlockType1-v1130-IEs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType1_v8h0_IEsContainer
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v8h0_IEsContainer ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.length != null)
            {
                formatData.BeginIE("length", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.length, formatData, context);
                formatData.EndIE();
            }
            if (ie.systemInformationBlockType1_v8h0_IEs != null)
            {
                formatData.BeginIE("systemInformationBlockType1-v8h0-IEs", NORRIRA.Decoder.Text.L3Eps.IeSystemInformationBlockType1_v8h0_IEs.GetValueText(ie.systemInformationBlockType1_v8h0_IEs));
                NORRIRA.Decoder.Text.L3Eps.IeSystemInformationBlockType1_v8h0_IEs.FormatIE(ie.systemInformationBlockType1_v8h0_IEs, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v8h0_IEsContainer ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v8h0_IEsContainer ie)
        {
            return "SystemInformationBlockType1-v8h0-IEsContainer";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType2_v8h0_IEsContainer
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2_v8h0_IEsContainer ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.length != null)
            {
                formatData.BeginIE("length", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.length, formatData, context);
                formatData.EndIE();
            }
            if (ie.systemInformationBlockType2_v8h0_IEs != null)
            {
                formatData.BeginIE("systemInformationBlockType2-v8h0-IEs", NORRIRA.Decoder.Text.L3Eps.IeSystemInformationBlockType2_v8h0_IEs.GetValueText(ie.systemInformationBlockType2_v8h0_IEs));
                NORRIRA.Decoder.Text.L3Eps.IeSystemInformationBlockType2_v8h0_IEs.FormatIE(ie.systemInformationBlockType2_v8h0_IEs, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2_v8h0_IEsContainer ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2_v8h0_IEsContainer ie)
        {
            return "SystemInformationBlockType2-v8h0-IEsContainer";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType5_v8h0_IEsContainer
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType5_v8h0_IEsContainer ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.length != null)
            {
                formatData.BeginIE("length", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.length, formatData, context);
                formatData.EndIE();
            }
            if (ie.systemInformationBlockType5_v8h0_IEs != null)
            {
                formatData.BeginIE("systemInformationBlockType5-v8h0-IEs", NORRIRA.Decoder.Text.L3Eps.IeSystemInformationBlockType5_v8h0_IEs.GetValueText(ie.systemInformationBlockType5_v8h0_IEs));
                NORRIRA.Decoder.Text.L3Eps.IeSystemInformationBlockType5_v8h0_IEs.FormatIE(ie.systemInformationBlockType5_v8h0_IEs, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType5_v8h0_IEsContainer ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType5_v8h0_IEsContainer ie)
        {
            return "SystemInformationBlockType5-v8h0-IEsContainer";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType6_v8h0_IEsContainer
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEsContainer ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.length != null)
            {
                formatData.BeginIE("length", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.length, formatData, context);
                formatData.EndIE();
            }
            if (ie.systemInformationBlockType6_v8h0_IEs != null)
            {
                formatData.BeginIE("systemInformationBlockType6-v8h0-IEs", NORRIRA.Decoder.Text.L3Eps.IeSystemInformationBlockType6_v8h0_IEs.GetValueText(ie.systemInformationBlockType6_v8h0_IEs));
                NORRIRA.Decoder.Text.L3Eps.IeSystemInformationBlockType6_v8h0_IEs.FormatIE(ie.systemInformationBlockType6_v8h0_IEs, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEsContainer ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEsContainer ie)
        {
            return "SystemInformationBlockType6-v8h0-IEsContainer";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrackingAreaCode
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaCode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("tac", ie.tac);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaCode ie)
        {
            return ie.tac.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaCode ie)
        {
            return "TrackingAreaCode";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrackingAreaIdentity
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Plmn != null)
            {
                formatData.BeginIE("Plmn", string.Empty);
                NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(ie.Plmn, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Tac", ie.Tac);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeTrackingAreaIdentity ie)
        {
            return "Tracking area identity";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUEInformationResponse_v9e0_IEsContainer
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v9e0_IEsContainer ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.length != null)
            {
                formatData.BeginIE("length", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.length, formatData, context);
                formatData.EndIE();
            }
            if (ie.ueInformationResponse_v9e0_IEs != null)
            {
                formatData.BeginIE("ueInformationResponse-v9e0-IEs", NORRIRA.Decoder.Text.L3Eps.IeUEInformationResponse_v9e0_IEs.GetValueText(ie.ueInformationResponse_v9e0_IEs));
                NORRIRA.Decoder.Text.L3Eps.IeUEInformationResponse_v9e0_IEs.FormatIE(ie.ueInformationResponse_v9e0_IEs, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v9e0_IEsContainer ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v9e0_IEsContainer ie)
        {
            return "UEInformationResponse-v9e0-IEsContainer";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_CapabilityRAT_Container
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_CapabilityRAT_Container ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("extensionBit0", ie.extensionBit0);
            formatData.AddField("rat-Type", NORRIRA.Decoder.Text.L3Eps.Tables.RAT_TypeTable.Lookup(ie.rat_Type));
            if (ie.OptionalEutra != null)
            {
                formatData.BeginIE("Eutra", string.Empty);
                if (ie.OptionalEutra.length != null)
                {
                    formatData.BeginIE("length", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalEutra.length, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalEutra.ueEutraCapability != null)
                {
                    formatData.BeginIE("ueEutraCapability", NORRIRA.Decoder.Text.L3Eps.IeUE_EUTRA_Capability.GetValueText(ie.OptionalEutra.ueEutraCapability));
                    NORRIRA.Decoder.Text.L3Eps.IeUE_EUTRA_Capability.FormatIE(ie.OptionalEutra.ueEutraCapability, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalUtra != null)
            {
                formatData.BeginIE("Utra", string.Empty);
                if (ie.OptionalUtra.length != null)
                {
                    formatData.BeginIE("length", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalUtra.length, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalUtra.OptionalinterRATHandoverInfo != null)
                {
                    formatData.BeginIE("interRATHandoverInfo", string.Empty);
                    NORRIRA.Decoder.Text.L3.IeInterRATHandoverInfo.FormatIE(ie.OptionalUtra.OptionalinterRATHandoverInfo, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalUtra.OptionalUndecodedData != null)
                {
                    formatData.BeginIE("UndecodedData", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeHexDump.FormatIE(ie.OptionalUtra.OptionalUndecodedData, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalGeranCs != null)
            {
                formatData.BeginIE("GeranCs", string.Empty);
                if (ie.OptionalGeranCs.length != null)
                {
                    formatData.BeginIE("length", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalGeranCs.length, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalGeranCs.OptionalmsClassmark2Iei != null)
                {
                    formatData.AddField("msClassmark2Iei", ie.OptionalGeranCs.OptionalmsClassmark2Iei.Value);
                }
                if (ie.OptionalGeranCs.OptionalmsClassmark2 != null)
                {
                    formatData.BeginIE("msClassmark2", string.Empty);
                    NORRIRA.Decoder.Text.L3.IeMobileStationClassmark2.FormatIE(ie.OptionalGeranCs.OptionalmsClassmark2, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalGeranCs.OptionalmsClassmark3 != null)
                {
                    formatData.BeginIE("msClassmark3", string.Empty);
                    NORRIRA.Decoder.Text.L3.IeMobileStationClassmark3_ValuePartContainer.FormatIE(ie.OptionalGeranCs.OptionalmsClassmark3, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalGeranCs.OptionalUndecodedData != null)
                {
                    formatData.BeginIE("UndecodedData", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeHexDump.FormatIE(ie.OptionalGeranCs.OptionalUndecodedData, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalGeranPs != null)
            {
                formatData.BeginIE("GeranPs", string.Empty);
                if (ie.OptionalGeranPs.length != null)
                {
                    formatData.BeginIE("length", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalGeranPs.length, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalGeranPs.OptionalmsRaCapability != null)
                {
                    formatData.BeginIE("msRaCapability", string.Empty);
                    NORRIRA.Decoder.Text.L3.IeMsRaCapabilityValuePartStruct.FormatIE(ie.OptionalGeranPs.OptionalmsRaCapability, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalGeranPs.OptionalUndecodedData != null)
                {
                    formatData.BeginIE("UndecodedData", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeHexDump.FormatIE(ie.OptionalGeranPs.OptionalUndecodedData, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalCdma2000 != null)
            {
                formatData.BeginIE("Cdma2000", string.Empty);
                if (ie.OptionalCdma2000.ueCapabilityRAT_Container != null)
                {
                    formatData.BeginIE("ueCapabilityRAT-Container", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionalCdma2000.ueCapabilityRAT_Container, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalueCapabilityRAT_Container != null)
            {
                formatData.BeginIE("ueCapabilityRAT-Container", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionalueCapabilityRAT_Container, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_CapabilityRAT_Container ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_CapabilityRAT_Container ie)
        {
            return "UE-CapabilityRAT-Container";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_Capability_v1020_IEs
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1020_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_Category_v1020 != null)
            {
                formatData.AddField("ue-Category-v1020", ie.Optionalue_Category_v1020.Value);
            }
            if (ie.OptionalphyLayerParameters_v1020 != null)
            {
                formatData.BeginIE("phyLayerParameters-v1020", NORRIRA.Decoder.Text.L3Eps.IePhyLayerParameters_v1020.GetValueText(ie.OptionalphyLayerParameters_v1020));
                NORRIRA.Decoder.Text.L3Eps.IePhyLayerParameters_v1020.FormatIE(ie.OptionalphyLayerParameters_v1020, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrf_Parameters_v1020 != null)
            {
                formatData.BeginIE("rf-Parameters-v1020", NORRIRA.Decoder.Text.L3Eps.IeRF_Parameters_v1020.GetValueText(ie.Optionalrf_Parameters_v1020));
                NORRIRA.Decoder.Text.L3Eps.IeRF_Parameters_v1020.FormatIE(ie.Optionalrf_Parameters_v1020, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmeasParameters_v1020 != null)
            {
                formatData.BeginIE("measParameters-v1020", NORRIRA.Decoder.Text.L3Eps.IeMeasParameters_v1020.GetValueText(ie.OptionalmeasParameters_v1020));
                NORRIRA.Decoder.Text.L3Eps.IeMeasParameters_v1020.FormatIE(ie.OptionalmeasParameters_v1020, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfeatureGroupIndRel10_r10 != null)
            {
                formatData.BeginIE("featureGroupIndRel10-r10", NORRIRA.Decoder.Text.L3Eps.IeFeatureGroupIndicatorsRel10.GetValueText(ie.OptionalfeatureGroupIndRel10_r10));
                NORRIRA.Decoder.Text.L3Eps.IeFeatureGroupIndicatorsRel10.FormatIE(ie.OptionalfeatureGroupIndRel10_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterRAT_ParametersCDMA2000_v1020 != null)
            {
                formatData.BeginIE("interRAT-ParametersCDMA2000-v1020", NORRIRA.Decoder.Text.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT_v1020.GetValueText(ie.OptionalinterRAT_ParametersCDMA2000_v1020));
                NORRIRA.Decoder.Text.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT_v1020.FormatIE(ie.OptionalinterRAT_ParametersCDMA2000_v1020, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_BasedNetwPerfMeasParameters_r10 != null)
            {
                formatData.BeginIE("ue-BasedNetwPerfMeasParameters-r10", string.Empty);
                if (ie.Optionalue_BasedNetwPerfMeasParameters_r10.OptionalloggedMeasurementsIdle_r10 != null)
                {
                    formatData.BeginIE("loggedMeasurementsIdle-r10", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalue_BasedNetwPerfMeasParameters_r10.OptionalloggedMeasurementsIdle_r10, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalue_BasedNetwPerfMeasParameters_r10.OptionalstandaloneGNSS_Location_r10 != null)
                {
                    formatData.BeginIE("standaloneGNSS-Location-r10", string.Empty);
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalue_BasedNetwPerfMeasParameters_r10.OptionalstandaloneGNSS_Location_r10, formatData, context);
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
            if (ie.OptionalinterRAT_ParametersUTRA_TDD_v1020 != null)
            {
                formatData.BeginIE("interRAT-ParametersUTRA-TDD-v1020", NORRIRA.Decoder.Text.L3Eps.IeIRAT_ParametersUTRA_TDD_v1020.GetValueText(ie.OptionalinterRAT_ParametersUTRA_TDD_v1020));
                NORRIRA.Decoder.Text.L3Eps.IeIRAT_ParametersUTRA_TDD_v1020.FormatIE(ie.OptionalinterRAT_ParametersUTRA_TDD_v1020, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension", NORRIRA.Decoder.Text.L3Eps.IeUE_EUTRA_Capability_v1060_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                NORRIRA.Decoder.Text.L3Eps.IeUE_EUTRA_Capability_v1060_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1020_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1020_IEs ie)
        {
            return "UE-EUTRA-Capability-v1020-IEs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_Capability_v1170_IEs
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1170_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalphyLayerParameters_v1170 != null)
            {
                formatData.BeginIE("phyLayerParameters-v1170", NORRIRA.Decoder.Text.L3Eps.IePhyLayerParameters_v1170.GetValueText(ie.OptionalphyLayerParameters_v1170));
                NORRIRA.Decoder.Text.L3Eps.IePhyLayerParameters_v1170.FormatIE(ie.OptionalphyLayerParameters_v1170, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_Category_v1170 != null)
            {
                formatData.AddField("ue-Category-v1170", ie.Optionalue_Category_v1170.Value);
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension", NORRIRA.Decoder.Text.L3Eps.IeUE_EUTRA_Capability_v1180_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                NORRIRA.Decoder.Text.L3Eps.IeUE_EUTRA_Capability_v1180_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1170_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1170_IEs ie)
        {
            return "UE-EUTRA-Capability-v1170-IEs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_Capability_v9a0_IEsContainer
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9a0_IEsContainer ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.length != null)
            {
                formatData.BeginIE("length", string.Empty);
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.length, formatData, context);
                formatData.EndIE();
            }
            if (ie.ue_EUTRA_Capability_v9a0_IEs != null)
            {
                formatData.BeginIE("ue-EUTRA-Capability-v9a0-IEs", NORRIRA.Decoder.Text.L3Eps.IeUE_EUTRA_Capability_v9a0_IEs.GetValueText(ie.ue_EUTRA_Capability_v9a0_IEs));
                NORRIRA.Decoder.Text.L3Eps.IeUE_EUTRA_Capability_v9a0_IEs.FormatIE(ie.ue_EUTRA_Capability_v9a0_IEs, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9a0_IEsContainer ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9a0_IEsContainer ie)
        {
            return "UE-EUTRA-Capability-v9a0-IEsContainer";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUeNetworkCapability
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeUeNetworkCapability ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Eea0", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eea0));
            formatData.AddField("N128Eea1", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.N128Eea1));
            formatData.AddField("N128Eea2", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.N128Eea2));
            formatData.AddField("N128Eea3", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.N128Eea3));
            formatData.AddField("Eea4", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eea4));
            formatData.AddField("Eea5", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eea5));
            formatData.AddField("Eea6", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eea6));
            formatData.AddField("Eea7", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eea7));
            formatData.AddField("Eia0", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eia0));
            formatData.AddField("N128Eia1", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.N128Eia1));
            formatData.AddField("N128Eia2", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.N128Eia2));
            formatData.AddField("N128Eia3", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.N128Eia3));
            formatData.AddField("Eia4", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eia4));
            formatData.AddField("Eia5", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eia5));
            formatData.AddField("Eia6", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eia6));
            formatData.AddField("Eia7", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.Eia7));
            if (ie.OptionalOctet5 != null)
            {
                formatData.BeginIE("Octet5", string.Empty);
                formatData.AddField("Uea0", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea0));
                formatData.AddField("Uea1", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea1));
                formatData.AddField("Uea2", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea2));
                formatData.AddField("Uea3", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea3));
                formatData.AddField("Uea4", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea4));
                formatData.AddField("Uea5", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea5));
                formatData.AddField("Uea6", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea6));
                formatData.AddField("Uea7", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea7));
                if (ie.OptionalOctet5.OptionalOctet6 != null)
                {
                    formatData.BeginIE("Octet6", string.Empty);
                    formatData.AddField("Ucs2", ie.OptionalOctet5.OptionalOctet6.Ucs2);
                    formatData.AddField("Uia1", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia1));
                    formatData.AddField("Uia2", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia2));
                    formatData.AddField("Uia3", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia3));
                    formatData.AddField("Uia4", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia4));
                    formatData.AddField("Uia5", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia5));
                    formatData.AddField("Uia6", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia6));
                    formatData.AddField("Uia7", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia7));
                    if (ie.OptionalOctet5.OptionalOctet6.OptionalOctet7 != null)
                    {
                        formatData.BeginIE("Octet7", string.Empty);
                        formatData.AddField("H245AfterSrvccHandover", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.H245AfterSrvccHandover));
                        formatData.AddField("AccCsfb", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.AccCsfb));
                        formatData.AddField("Lpp", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Lpp));
                        formatData.AddField("Lcs", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Lcs));
                        formatData.AddField("N1xSRVCC", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.N1xSRVCC));
                        formatData.AddField("Nf", NORRIRA.Decoder.Text.L3Eps.Tables.EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Nf));
                        formatData.EndIE();
                    }
                    formatData.EndIE();
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeUeNetworkCapability ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeUeNetworkCapability ie)
        {
            return "UE network capability";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUeRadioCapabilityInformationUpdateNeeded
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeUeRadioCapabilityInformationUpdateNeeded ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("UrcUpd", ie.UrcUpd);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeUeRadioCapabilityInformationUpdateNeeded ie)
        {
            return ie.UrcUpd.ToString();
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeUeRadioCapabilityInformationUpdateNeeded ie)
        {
            return "UE radio capability information update needed";
        }
    }
}
