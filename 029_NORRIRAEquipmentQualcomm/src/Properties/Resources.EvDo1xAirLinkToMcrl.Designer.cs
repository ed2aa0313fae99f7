namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        internal static string EvDo1xAirLinkSummaryDisplayName {
            get {
                return ResourceManager.GetString("EvDo1xAirLinkSummaryDisplayName", resourceCulture);
            }
        }
        
        internal static string EvDo1xAirLinkSummaryName {
            get {
                return ResourceManager.GetString("EvDo1xAirLinkSummaryName", resourceCulture);
            }
        }
        
        internal static string EvDo1xArqEffectiveReceiveRateDescription {
            get {
                return ResourceManager.GetString("EvDo1xArqEffectiveReceiveRateDescription", resourceCulture);
            }
        }
        
        internal static string EvDo1xArqEffectiveReceiveRateDisplayName {
            get {
                return ResourceManager.GetString("EvDo1xArqEffectiveReceiveRateDisplayName", resourceCulture);
            }
        }
        
        internal static string EvDo1xArqEffectiveReceiveRateName {
            get {
                return ResourceManager.GetString("EvDo1xArqEffectiveReceiveRateName", resourceCulture);
            }
        }
        
        internal static string EvDo1xConnectedStateProtocolStackStatisticsName {
            get {
                return ResourceManager.GetString("EvDo1xConnectedStateProtocolStackStatisticsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xConnectedStateRmacStatisticsName {
            get {
                return ResourceManager.GetString("EvDo1xConnectedStateRmacStatisticsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xConnectedStateSearchStatisticsName {
            get {
                return ResourceManager.GetString("EvDo1xConnectedStateSearchStatisticsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xConnectedStateTransmitStatisticsName {
            get {
                return ResourceManager.GetString("EvDo1xConnectedStateTransmitStatisticsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xConnectionAttemptName {
            get {
                return ResourceManager.GetString("EvDo1xConnectionAttemptName", resourceCulture);
            }
        }
        
        internal static string EvDo1xConnectionReleaseName {
            get {
                return ResourceManager.GetString("EvDo1xConnectionReleaseName", resourceCulture);
            }
        }
        
        internal static string EvDo1xConnectionTerminationStatisticsName {
            get {
                return ResourceManager.GetString("EvDo1xConnectionTerminationStatisticsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xControlChannelMacPacketsName {
            get {
                return ResourceManager.GetString("EvDo1xControlChannelMacPacketsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xDataRateControlChannelArqBufferVer2Description {
            get {
                return ResourceManager.GetString("EvDo1xDataRateControlChannelArqBufferVer2Description", resourceCulture);
            }
        }
        
        internal static string EvDo1xDataRateControlChannelArqBufferVer2DisplayName {
            get {
                return ResourceManager.GetString("EvDo1xDataRateControlChannelArqBufferVer2DisplayName", resourceCulture);
            }
        }
        
        internal static string EvDo1xDataRateControlChannelArqBufferVer2Name {
            get {
                return ResourceManager.GetString("EvDo1xDataRateControlChannelArqBufferVer2Name", resourceCulture);
            }
        }
        
        internal static string EvDo1xDebugDisplayName {
            get {
                return ResourceManager.GetString("EvDo1xDebugDisplayName", resourceCulture);
            }
        }
        
        internal static string EvDo1xDebugHexDumpName {
            get {
                return ResourceManager.GetString("EvDo1xDebugHexDumpName", resourceCulture);
            }
        }
        
        internal static string EvDo1xDrcArqDscbufferName {
            get {
                return ResourceManager.GetString("EvDo1xDrcArqDscbufferName", resourceCulture);
            }
        }
        
        internal static string EvDo1xEnhancedaccessattemptName {
            get {
                return ResourceManager.GetString("EvDo1xEnhancedaccessattemptName", resourceCulture);
            }
        }
        
        internal static string EvDo1xEnhMRlpFwdStatisticsName {
            get {
                return ResourceManager.GetString("EvDo1xEnhMRlpFwdStatisticsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xEnhmrlpfwdstatsName {
            get {
                return ResourceManager.GetString("EvDo1xEnhmrlpfwdstatsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xEnhMRlpRevStatisticsName {
            get {
                return ResourceManager.GetString("EvDo1xEnhMRlpRevStatisticsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xEnhmrlprevstatsName {
            get {
                return ResourceManager.GetString("EvDo1xEnhmrlprevstatsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xEnhmrlprxpktsName {
            get {
                return ResourceManager.GetString("EvDo1xEnhmrlprxpktsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xEnhmrlptxpktsName {
            get {
                return ResourceManager.GetString("EvDo1xEnhmrlptxpktsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xEqualizerc2ibufferName {
            get {
                return ResourceManager.GetString("EvDo1xEqualizerc2ibufferName", resourceCulture);
            }
        }
        
        internal static string EvDo1xEqualizerdataName {
            get {
                return ResourceManager.GetString("EvDo1xEqualizerdataName", resourceCulture);
            }
        }
        
        internal static string EvDo1xFingerVer2Description {
            get {
                return ResourceManager.GetString("EvDo1xFingerVer2Description", resourceCulture);
            }
        }
        
        internal static string EvDo1xFingerVer2DisplayName {
            get {
                return ResourceManager.GetString("EvDo1xFingerVer2DisplayName", resourceCulture);
            }
        }
        
        internal static string EvDo1xFingerVer2Name {
            get {
                return ResourceManager.GetString("EvDo1xFingerVer2Name", resourceCulture);
            }
        }
        
        internal static string EvDo1xForwardLinkPacketSnapshotName {
            get {
                return ResourceManager.GetString("EvDo1xForwardLinkPacketSnapshotName", resourceCulture);
            }
        }
        
        internal static string EvDo1xForwardStatisticsSummaryName {
            get {
                return ResourceManager.GetString("EvDo1xForwardStatisticsSummaryName", resourceCulture);
            }
        }
        
        internal static string EvDo1xFtcPhysicalLayerPacketName {
            get {
                return ResourceManager.GetString("EvDo1xFtcPhysicalLayerPacketName", resourceCulture);
            }
        }
        
        internal static string EvDo1xFwdlinkpktheaderinfoName {
            get {
                return ResourceManager.GetString("EvDo1xFwdlinkpktheaderinfoName", resourceCulture);
            }
        }
        
        internal static string EvDo1xHandoffStateName {
            get {
                return ResourceManager.GetString("EvDo1xHandoffStateName", resourceCulture);
            }
        }
        
        internal static string EvDo1xHighResolutionTemporalAnalyzerName {
            get {
                return ResourceManager.GetString("EvDo1xHighResolutionTemporalAnalyzerName", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCDRCARQDSCBufferDescription {
            get {
                return ResourceManager.GetString("EvDo1xMCDRCARQDSCBufferDescription", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCDRCARQDSCBufferName {
            get {
                return ResourceManager.GetString("EvDo1xMCDRCARQDSCBufferName", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCRABUpdateInfoDescription {
            get {
                return ResourceManager.GetString("EvDo1xMCRABUpdateInfoDescription", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCRABUpdateInfoName {
            get {
                return ResourceManager.GetString("EvDo1xMCRABUpdateInfoName", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCRLARQStatusDescription {
            get {
                return ResourceManager.GetString("EvDo1xMCRLARQStatusDescription", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCRLARQStatusName {
            get {
                return ResourceManager.GetString("EvDo1xMCRLARQStatusName", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCRLMetricsDescription {
            get {
                return ResourceManager.GetString("EvDo1xMCRLMetricsDescription", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCRLMetricsName {
            get {
                return ResourceManager.GetString("EvDo1xMCRLMetricsName", resourceCulture);
            }
        }
        
        internal static string Evdo1xMCRLPktStatusDescription {
            get {
                return ResourceManager.GetString("Evdo1xMCRLPktStatusDescription", resourceCulture);
            }
        }
        
        internal static string Evdo1xMCRLPktStatusName {
            get {
                return ResourceManager.GetString("Evdo1xMCRLPktStatusName", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCSearcherDataDescription {
            get {
                return ResourceManager.GetString("EvDo1xMCSearcherDataDescription", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCSearcherDataName {
            get {
                return ResourceManager.GetString("EvDo1xMCSearcherDataName", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCSUFwdStatsDescription {
            get {
                return ResourceManager.GetString("EvDo1xMCSUFwdStatsDescription", resourceCulture);
            }
        }
        
        internal static string EvDo1xMCSUFwdStatsName {
            get {
                return ResourceManager.GetString("EvDo1xMCSUFwdStatsName", resourceCulture);
            }
        }
        
        internal static string EvDo1xMulticarrierAirLinkSummaryDescription {
            get {
                return ResourceManager.GetString("EvDo1xMulticarrierAirLinkSummaryDescription", resourceCulture);
            }
        }
        
        internal static string EvDo1xMulticarrierAirLinkSummaryName {
            get {
                return ResourceManager.GetString("EvDo1xMulticarrierAirLinkSummaryName", resourceCulture);
            }
        }
        
        internal static string Evdo1xMulticarrierForwardLinkPhysicalLayerPacketDescription {
            get {
                return ResourceManager.GetString("Evdo1xMulticarrierForwardLinkPhysicalLayerPacketDescription", resourceCulture);
            }
        }
    }
}
