// Written: the formatters of 210's information elements that the formatters call and that stood nowhere. Each gives
// the element's name, an empty value text (the element is a group of fields), and its fields through the framework's
// ReflectionFormatter (each public property under its name or DisplayName), as the program formats an object it holds
// no generated formatter for. Guess: the original labels and field layout are not known.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Msg = NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>The reflection formatting of an element that stood nowhere.</summary>
    internal static class ElementFields
    {
        internal static void Format(object ie, FormatData formatData)
        {
            if (ie != null)
                ReflectionFormatter.FormatItem(formatData, ie);
        }

        internal static string NameOf(string typeName)
        {
            return typeName.StartsWith("Ie") ? typeName.Substring(2) : typeName;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_HsdpaConfig_HsdpaInfoV2
    {
        public static void FormatIE(this Msg.IeQ_HsdpaConfig_HsdpaInfoV2 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_HsdpaConfig_HsdpaInfoV2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_HsdpaConfig_HsdpaInfoV2 ie)
        {
            return ElementFields.NameOf("IeQ_HsdpaConfig_HsdpaInfoV2");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeForwardChannelRadioConfiguration
    {
        public static void FormatIE(this Msg.IeForwardChannelRadioConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeForwardChannelRadioConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeForwardChannelRadioConfiguration ie)
        {
            return ElementFields.NameOf("IeForwardChannelRadioConfiguration");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IesaicParameters
    {
        public static void FormatIE(this Msg.IesaicParameters ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IesaicParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IesaicParameters ie)
        {
            return ElementFields.NameOf("IesaicParameters");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommSearcherAndFinger_PilotRecordInfo
    {
        public static void FormatIE(this Msg.IeQualcommSearcherAndFinger_PilotRecordInfo ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommSearcherAndFinger_PilotRecordInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommSearcherAndFinger_PilotRecordInfo ie)
        {
            return ElementFields.NameOf("IeQualcommSearcherAndFinger_PilotRecordInfo");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommPathEnergy
    {
        public static void FormatIE(this Msg.IeQualcommPathEnergy ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommPathEnergy ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommPathEnergy ie)
        {
            return ElementFields.NameOf("IeQualcommPathEnergy");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteLlPdschDemapperConfigurationSample
    {
        public static void FormatIE(this Msg.IeQualcommLteLlPdschDemapperConfigurationSample ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommLteLlPdschDemapperConfigurationSample ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommLteLlPdschDemapperConfigurationSample ie)
        {
            return ElementFields.NameOf("IeQualcommLteLlPdschDemapperConfigurationSample");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommBsic
    {
        public static void FormatIE(this Msg.IeQualcommBsic ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommBsic ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommBsic ie)
        {
            return ElementFields.NameOf("IeQualcommBsic");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10
    {
        public static void FormatIE(this Msg.IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 ie)
        {
            return ElementFields.NameOf("IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_HsdpaConfig_FingerCfgCommand
    {
        public static void FormatIE(this Msg.IeQ_HsdpaConfig_FingerCfgCommand ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_HsdpaConfig_FingerCfgCommand ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_HsdpaConfig_FingerCfgCommand ie)
        {
            return ElementFields.NameOf("IeQ_HsdpaConfig_FingerCfgCommand");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEventReportIdentityHeader
    {
        public static void FormatIE(this Msg.IeEventReportIdentityHeader ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeEventReportIdentityHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeEventReportIdentityHeader ie)
        {
            return ElementFields.NameOf("IeEventReportIdentityHeader");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_STATE
    {
        public static void FormatIE(this Msg.IeUE_STATE ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeUE_STATE ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeUE_STATE ie)
        {
            return ElementFields.NameOf("IeUE_STATE");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTbItem
    {
        public static void FormatIE(this Msg.IeTbItem ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeTbItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeTbItem ie)
        {
            return ElementFields.NameOf("IeTbItem");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSrsConfigurationPart2
    {
        public static void FormatIE(this Msg.IeSrsConfigurationPart2 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeSrsConfigurationPart2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeSrsConfigurationPart2 ie)
        {
            return ElementFields.NameOf("IeSrsConfigurationPart2");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSrsConfigurationPart1
    {
        public static void FormatIE(this Msg.IeSrsConfigurationPart1 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeSrsConfigurationPart1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeSrsConfigurationPart1 ie)
        {
            return ElementFields.NameOf("IeSrsConfigurationPart1");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSearchResultsData
    {
        public static void FormatIE(this Msg.IeSearchResultsData ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeSearchResultsData ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeSearchResultsData ie)
        {
            return ElementFields.NameOf("IeSearchResultsData");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSV_MEAS_VAR_TYPE
    {
        public static void FormatIE(this Msg.IeSV_MEAS_VAR_TYPE ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeSV_MEAS_VAR_TYPE ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeSV_MEAS_VAR_TYPE ie)
        {
            return ElementFields.NameOf("IeSV_MEAS_VAR_TYPE");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSFN_16Bit
    {
        public static void FormatIE(this Msg.IeSFN_16Bit ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeSFN_16Bit ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeSFN_16Bit ie)
        {
            return ElementFields.NameOf("IeSFN_16Bit");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_TrafficDemodStatus
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_TrafficDemodStatus ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_TrafficDemodStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_TrafficDemodStatus ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_TrafficDemodStatus");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_TcCallStatistics
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_TcCallStatistics ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_TcCallStatistics ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_TcCallStatistics ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_TcCallStatistics");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_SleepStatistics
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_SleepStatistics ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_SleepStatistics ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_SleepStatistics ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_SleepStatistics");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_SearcherStatus
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_SearcherStatus ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_SearcherStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_SearcherStatus ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_SearcherStatus");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_Searcher4
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_Searcher4 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_Searcher4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_Searcher4 ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_Searcher4");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_Searcher1
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_Searcher1 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_Searcher1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_Searcher1 ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_Searcher1");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_QPCH
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_QPCH ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_QPCH ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_QPCH ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_QPCH");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_IdleDemodStatistics
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_IdleDemodStatistics ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_IdleDemodStatistics ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_IdleDemodStatistics ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_IdleDemodStatistics");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_FingerInfo
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_FingerInfo ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_FingerInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_FingerInfo ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_FingerInfo");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_FilteredPilotSymbol
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_FilteredPilotSymbol ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_FilteredPilotSymbol ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_FilteredPilotSymbol ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_FilteredPilotSymbol");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_ChannelEstimator
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_ChannelEstimator ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_ChannelEstimator ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_ChannelEstimator ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_ChannelEstimator");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_ActiveInfo
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_ActiveInfo ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_ActiveInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_ActiveInfo ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_ActiveInfo");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_AcquisitionInfo
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_AcquisitionInfo ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_AcquisitionInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_AcquisitionInfo ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_AcquisitionInfo");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedSearcher_AFC
    {
        public static void FormatIE(this Msg.IeQualcommGeneralizedSearcher_AFC ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommGeneralizedSearcher_AFC ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommGeneralizedSearcher_AFC ie)
        {
            return ElementFields.NameOf("IeQualcommGeneralizedSearcher_AFC");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommFingerEnergy
    {
        public static void FormatIE(this Msg.IeQualcommFingerEnergy ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommFingerEnergy ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommFingerEnergy ie)
        {
            return ElementFields.NameOf("IeQualcommFingerEnergy");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommFdchFrame_SchInfo
    {
        public static void FormatIE(this Msg.IeQualcommFdchFrame_SchInfo ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommFdchFrame_SchInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommFdchFrame_SchInfo ie)
        {
            return ElementFields.NameOf("IeQualcommFdchFrame_SchInfo");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCmCallEvent_EndParams_GW_PS
    {
        public static void FormatIE(this Msg.IeQualcommCmCallEvent_EndParams_GW_PS ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommCmCallEvent_EndParams_GW_PS ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommCmCallEvent_EndParams_GW_PS ie)
        {
            return ElementFields.NameOf("IeQualcommCmCallEvent_EndParams_GW_PS");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCmCallEvent_EndParams_GW_CS
    {
        public static void FormatIE(this Msg.IeQualcommCmCallEvent_EndParams_GW_CS ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommCmCallEvent_EndParams_GW_CS ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommCmCallEvent_EndParams_GW_CS ie)
        {
            return ElementFields.NameOf("IeQualcommCmCallEvent_EndParams_GW_CS");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_MessageMetrics_ModulationDetected
    {
        public static void FormatIE(this Msg.IeQ_MessageMetrics_ModulationDetected ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_MessageMetrics_ModulationDetected ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_MessageMetrics_ModulationDetected ie)
        {
            return ElementFields.NameOf("IeQ_MessageMetrics_ModulationDetected");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_LtuTableIdRecord_10C5
    {
        public static void FormatIE(this Msg.IeQ_LtuTableIdRecord_10C5 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_LtuTableIdRecord_10C5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_LtuTableIdRecord_10C5 ie)
        {
            return ElementFields.NameOf("IeQ_LtuTableIdRecord_10C5");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_LpmInfo_10C5
    {
        public static void FormatIE(this Msg.IeQ_LpmInfo_10C5 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_LpmInfo_10C5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_LpmInfo_10C5 ie)
        {
            return ElementFields.NameOf("IeQ_LpmInfo_10C5");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_AgcContents
    {
        public static void FormatIE(this Msg.IeQ_AgcContents ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_AgcContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_AgcContents ie)
        {
            return ElementFields.NameOf("IeQ_AgcContents");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdschDedicatedConfiguration
    {
        public static void FormatIE(this Msg.IePdschDedicatedConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IePdschDedicatedConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IePdschDedicatedConfiguration ie)
        {
            return ElementFields.NameOf("IePdschDedicatedConfiguration");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdschCommonConfiguration
    {
        public static void FormatIE(this Msg.IePdschCommonConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IePdschCommonConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IePdschCommonConfiguration ie)
        {
            return ElementFields.NameOf("IePdschCommonConfiguration");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfo
    {
        public static void FormatIE(this Msg.IeCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeCellInfo ie)
        {
            return ElementFields.NameOf("IeCellInfo");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCarrierData
    {
        public static void FormatIE(this Msg.IeCarrierData ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeCarrierData ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeCarrierData ie)
        {
            return ElementFields.NameOf("IeCarrierData");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBurstMetric
    {
        public static void FormatIE(this Msg.IeBurstMetric ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeBurstMetric ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeBurstMetric ie)
        {
            return ElementFields.NameOf("IeBurstMetric");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWcdmaCellInfo
    {
        public static void FormatIE(this Msg.IeWcdmaCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeWcdmaCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeWcdmaCellInfo ie)
        {
            return ElementFields.NameOf("IeWcdmaCellInfo");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCmCallEvent_RedirectingNumber
    {
        public static void FormatIE(this Msg.IeQualcommCmCallEvent_RedirectingNumber ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommCmCallEvent_RedirectingNumber ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommCmCallEvent_RedirectingNumber ie)
        {
            return ElementFields.NameOf("IeQualcommCmCallEvent_RedirectingNumber");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_UlRlcAmStatisticsContents
    {
        public static void FormatIE(this Msg.IeQ_UlRlcAmStatisticsContents ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_UlRlcAmStatisticsContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_UlRlcAmStatisticsContents ie)
        {
            return ElementFields.NameOf("IeQ_UlRlcAmStatisticsContents");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_MessageMetrics_MsgStatus
    {
        public static void FormatIE(this Msg.IeQ_MessageMetrics_MsgStatus ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_MessageMetrics_MsgStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_MessageMetrics_MsgStatus ie)
        {
            return ElementFields.NameOf("IeQ_MessageMetrics_MsgStatus");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_MessageMetrics_IR_Status
    {
        public static void FormatIE(this Msg.IeQ_MessageMetrics_IR_Status ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_MessageMetrics_IR_Status ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_MessageMetrics_IR_Status ie)
        {
            return ElementFields.NameOf("IeQ_MessageMetrics_IR_Status");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWcmdaKnownListInfo
    {
        public static void FormatIE(this Msg.IeWcmdaKnownListInfo ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeWcmdaKnownListInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeWcmdaKnownListInfo ie)
        {
            return ElementFields.NameOf("IeWcmdaKnownListInfo");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlTpcRl
    {
        public static void FormatIE(this Msg.IeUlTpcRl ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeUlTpcRl ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeUlTpcRl ie)
        {
            return ElementFields.NameOf("IeUlTpcRl");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlRlcAmPduControl_LogicChannel
    {
        public static void FormatIE(this Msg.IeUlRlcAmPduControl_LogicChannel ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeUlRlcAmPduControl_LogicChannel ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeUlRlcAmPduControl_LogicChannel ie)
        {
            return ElementFields.NameOf("IeUlRlcAmPduControl_LogicChannel");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaMeasurementSib19ContentsVersion1
    {
        public static void FormatIE(this Msg.IeQualcommTdscdmaMeasurementSib19ContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommTdscdmaMeasurementSib19ContentsVersion1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommTdscdmaMeasurementSib19ContentsVersion1 ie)
        {
            return ElementFields.NameOf("IeQualcommTdscdmaMeasurementSib19ContentsVersion1");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1
    {
        public static void FormatIE(this Msg.IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1 ie)
        {
            return ElementFields.NameOf("IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaDlRlcStateContentsVersion1
    {
        public static void FormatIE(this Msg.IeQualcommTdscdmaDlRlcStateContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommTdscdmaDlRlcStateContentsVersion1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommTdscdmaDlRlcStateContentsVersion1 ie)
        {
            return ElementFields.NameOf("IeQualcommTdscdmaDlRlcStateContentsVersion1");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1
    {
        public static void FormatIE(this Msg.IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1 ie)
        {
            return ElementFields.NameOf("IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommSubsystemPhoneStateContents
    {
        public static void FormatIE(this Msg.IeQualcommSubsystemPhoneStateContents ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommSubsystemPhoneStateContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommSubsystemPhoneStateContents ie)
        {
            return ElementFields.NameOf("IeQualcommSubsystemPhoneStateContents");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommSearcherAndFinger_FingerInfo_102D
    {
        public static void FormatIE(this Msg.IeQualcommSearcherAndFinger_FingerInfo_102D ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommSearcherAndFinger_FingerInfo_102D ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommSearcherAndFinger_FingerInfo_102D ie)
        {
            return ElementFields.NameOf("IeQualcommSearcherAndFinger_FingerInfo_102D");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommRtpMessageHeader
    {
        public static void FormatIE(this Msg.IeQualcommRtpMessageHeader ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommRtpMessageHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommRtpMessageHeader ie)
        {
            return ElementFields.NameOf("IeQualcommRtpMessageHeader");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommPerSlotChannelInfoData
    {
        public static void FormatIE(this Msg.IeQualcommPerSlotChannelInfoData ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommPerSlotChannelInfoData ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommPerSlotChannelInfoData ie)
        {
            return ElementFields.NameOf("IeQualcommPerSlotChannelInfoData");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteServingCellMeasurementsAndEvaluationVersion1
    {
        public static void FormatIE(this Msg.IeQualcommLteServingCellMeasurementsAndEvaluationVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommLteServingCellMeasurementsAndEvaluationVersion1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommLteServingCellMeasurementsAndEvaluationVersion1 ie)
        {
            return ElementFields.NameOf("IeQualcommLteServingCellMeasurementsAndEvaluationVersion1");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommFdchFrame_FdchFrameInfo_WithSCH
    {
        public static void FormatIE(this Msg.IeQualcommFdchFrame_FdchFrameInfo_WithSCH ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommFdchFrame_FdchFrameInfo_WithSCH ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommFdchFrame_FdchFrameInfo_WithSCH ie)
        {
            return ElementFields.NameOf("IeQualcommFdchFrame_FdchFrameInfo_WithSCH");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommFdchFrame_FdchFrameInfo_NoSCH
    {
        public static void FormatIE(this Msg.IeQualcommFdchFrame_FdchFrameInfo_NoSCH ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommFdchFrame_FdchFrameInfo_NoSCH ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommFdchFrame_FdchFrameInfo_NoSCH ie)
        {
            return ElementFields.NameOf("IeQualcommFdchFrame_FdchFrameInfo_NoSCH");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommDrcBuffer
    {
        public static void FormatIE(this Msg.IeQualcommDrcBuffer ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualcommDrcBuffer ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualcommDrcBuffer ie)
        {
            return ElementFields.NameOf("IeQualcommDrcBuffer");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualCommGprsMacSignalingPreamble
    {
        public static void FormatIE(this Msg.IeQualCommGprsMacSignalingPreamble ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQualCommGprsMacSignalingPreamble ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQualCommGprsMacSignalingPreamble ie)
        {
            return ElementFields.NameOf("IeQualCommGprsMacSignalingPreamble");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_ReversePowerControlObsolete_SubRecordsFrame
    {
        public static void FormatIE(this Msg.IeQ_ReversePowerControlObsolete_SubRecordsFrame ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_ReversePowerControlObsolete_SubRecordsFrame ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_ReversePowerControlObsolete_SubRecordsFrame ie)
        {
            return ElementFields.NameOf("IeQ_ReversePowerControlObsolete_SubRecordsFrame");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_PathNeithFinger
    {
        public static void FormatIE(this Msg.IeQ_PathNeithFinger ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_PathNeithFinger ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_PathNeithFinger ie)
        {
            return ElementFields.NameOf("IeQ_PathNeithFinger");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_Hsdpa_HS_DecodeStatusV5Contents
    {
        public static void FormatIE(this Msg.IeQ_Hsdpa_HS_DecodeStatusV5Contents ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeQ_Hsdpa_HS_DecodeStatusV5Contents ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeQ_Hsdpa_HS_DecodeStatusV5Contents ie)
        {
            return ElementFields.NameOf("IeQ_Hsdpa_HS_DecodeStatusV5Contents");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFinishedTask
    {
        public static void FormatIE(this Msg.IeFinishedTask ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeFinishedTask ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeFinishedTask ie)
        {
            return ElementFields.NameOf("IeFinishedTask");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFRAME_FPC
    {
        public static void FormatIE(this Msg.IeFRAME_FPC ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeFRAME_FPC ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeFRAME_FPC ie)
        {
            return ElementFields.NameOf("IeFRAME_FPC");
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlRlcAmPdu_LogicChannel
    {
        public static void FormatIE(this Msg.IeDlRlcAmPdu_LogicChannel ie, FormatData formatData, TextDecoderContext context)
        {
            ElementFields.Format(ie, formatData);
        }

        public static string GetValueText(this Msg.IeDlRlcAmPdu_LogicChannel ie)
        {
            return string.Empty;
        }

        public static string GetName(this Msg.IeDlRlcAmPdu_LogicChannel ie)
        {
            return ElementFields.NameOf("IeDlRlcAmPdu_LogicChannel");
        }
    }

}

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>Written: the frequency type texts IeQ_TaskScramblingCodeWithCellSetAndFreqType gives (0 intra-, else inter-frequency); it stood nowhere.</summary>
    internal static class IeQ_TaskScramblingCodeWithCellSetAndFreqType_FreqTypeConstants
    {
        internal const string Constant_IFREQ = "Intra-frequency";
        internal const string Constant_EFREQ = "Inter-frequency";
    }
}
