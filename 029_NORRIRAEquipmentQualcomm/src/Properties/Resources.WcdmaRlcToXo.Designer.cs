namespace NORRIRA.Equipment.Qualcomm.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        internal static string WcdmaRlcDlAmConfigurationV1Name {
            get {
                return ResourceManager.GetString("WcdmaRlcDlAmConfigurationV1Name", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcDlAmControlPduLogName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlAmControlPduLogName", resourceCulture);
            }
        }

        internal static string WcdmaRlcDlAmPduName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlAmPduName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcDlAmSignalingPlanePduName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlAmSignalingPlanePduName", resourceCulture);
            }
        }

        internal static string WcdmaRlcDlAmStatistics4142Name {
            get {
                return ResourceManager.GetString("WcdmaRlcDlAmStatistics4142Name", resourceCulture);
            }
        }

        internal static string WcdmaRlcDlAmStatistics4143Name {
            get {
                return ResourceManager.GetString("WcdmaRlcDlAmStatistics4143Name", resourceCulture);
            }
        }

        internal static string WcdmaRlcDlAmStatisticsName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlAmStatisticsName", resourceCulture);
            }
        }

        internal static string WcdmaRlcDlAmUserPlanePduName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlAmUserPlanePduName", resourceCulture);
            }
        }

        internal static string WcdmaRlcDlCipheringName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlCipheringName", resourceCulture);
            }
        }

        internal static string WcdmaRlcDlStatesName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlStatesName", resourceCulture);
            }
        }

        internal static string WcdmaRlcDlTmName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlTmName", resourceCulture);
            }
        }

        internal static string WcdmaRlcDlUmName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlUmName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmConfigurationName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmConfigurationName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmConfigurationV1Name {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmConfigurationV1Name", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmControlPduLogName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmControlPduLogName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmPduName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmPduName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmSignalingPlanePduName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmSignalingPlanePduName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmStatisticsName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmStatisticsName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmStatisticsObsoleteName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmStatisticsObsoleteName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmStatisticsV1Name {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmStatisticsV1Name", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmStatisticsVer2Name {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmStatisticsVer2Name", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlAmUserPlanePduName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlAmUserPlanePduName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlCipheringV1Name {
            get {
                return ResourceManager.GetString("WcdmaRlcUlCipheringV1Name", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlStatesName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlStatesName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlTmName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlTmName", resourceCulture);
            }
        }
        
        internal static string WcdmaRlcUlUmName {
            get {
                return ResourceManager.GetString("WcdmaRlcUlUmName", resourceCulture);
            }
        }
        
        internal static string WcdmaRmUlName {
            get {
                return ResourceManager.GetString("WcdmaRmUlName", resourceCulture);
            }
        }
        
        internal static string WcdmaRrcProtocolErrorsName {
            get {
                return ResourceManager.GetString("WcdmaRrcProtocolErrorsName", resourceCulture);
            }
        }
        
        internal static string WcdmaRrcSignalingMessagesName {
            get {
                return ResourceManager.GetString("WcdmaRrcSignalingMessagesName", resourceCulture);
            }
        }
        
        internal static string WcdmaRrcStatesName {
            get {
                return ResourceManager.GetString("WcdmaRrcStatesName", resourceCulture);
            }
        }
        
        internal static string WcdmaSlotLevelIlpcDebugLogPacketVersion1Name {
            get {
                return ResourceManager.GetString("WcdmaSlotLevelIlpcDebugLogPacketVersion1Name", resourceCulture);
            }
        }
        
        internal static string WcdmaStep1SearchExtName {
            get {
                return ResourceManager.GetString("WcdmaStep1SearchExtName", resourceCulture);
            }
        }
        
        internal static string WcdmaStep1SearchName {
            get {
                return ResourceManager.GetString("WcdmaStep1SearchName", resourceCulture);
            }
        }
        
        internal static string WcdmaStep2ExtName {
            get {
                return ResourceManager.GetString("WcdmaStep2ExtName", resourceCulture);
            }
        }
        
        internal static string WcdmaStep2SearchName {
            get {
                return ResourceManager.GetString("WcdmaStep2SearchName", resourceCulture);
            }
        }
        
        internal static string WcdmaStep3ExtName {
            get {
                return ResourceManager.GetString("WcdmaStep3ExtName", resourceCulture);
            }
        }
        
        internal static string WcdmaStep3SearchName {
            get {
                return ResourceManager.GetString("WcdmaStep3SearchName", resourceCulture);
            }
        }
        
        internal static string WcdmaTbSetStatusCrcPacketName {
            get {
                return ResourceManager.GetString("WcdmaTbSetStatusCrcPacketName", resourceCulture);
            }
        }
        
        internal static string WcdmaTbSetStatusCrcPacketVersion2Name {
            get {
                return ResourceManager.GetString("WcdmaTbSetStatusCrcPacketVersion2Name", resourceCulture);
            }
        }
        
        internal static string WcdmaTemporalAnalysisName {
            get {
                return ResourceManager.GetString("WcdmaTemporalAnalysisName", resourceCulture);
            }
        }
        
        internal static string WcdmaTemporalAnalysisVersion2Name {
            get {
                return ResourceManager.GetString("WcdmaTemporalAnalysisVersion2Name", resourceCulture);
            }
        }
        
        internal static string WcdmaNorriraSirLogName {
            get {
                return ResourceManager.GetString("WcdmaNorriraSirLogName", resourceCulture);
            }
        }
        
        internal static string WcdmaNorriraTimerLogReportName {
            get {
                return ResourceManager.GetString("WcdmaNorriraTimerLogReportName", resourceCulture);
            }
        }
        
        internal static string WcdmaTfciName {
            get {
                return ResourceManager.GetString("WcdmaTfciName", resourceCulture);
            }
        }
        
        internal static string WcdmaTransportChannelsDownlinkName {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelsDownlinkName", resourceCulture);
            }
        }
        
        internal static string WcdmaTransportChannelsUplinkName {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelsUplinkName", resourceCulture);
            }
        }
        
        internal static string WcdmaUlInfoPacketName {
            get {
                return ResourceManager.GetString("WcdmaUlInfoPacketName", resourceCulture);
            }
        }
        
        internal static string WcdmaUlRlcCipherPduCombinationName {
            get {
                return ResourceManager.GetString("WcdmaUlRlcCipherPduCombinationName", resourceCulture);
            }
        }
        
        internal static string WcdmaUlRlcCipherPduCombinationV1Name {
            get {
                return ResourceManager.GetString("WcdmaUlRlcCipherPduCombinationV1Name", resourceCulture);
            }
        }
        
        internal static string WcdmaUlTpcDebugLogPacketVersion1MultiCarrierName {
            get {
                return ResourceManager.GetString("WcdmaUlTpcDebugLogPacketVersion1MultiCarrierName", resourceCulture);
            }
        }
        
        internal static string WcdmaUlTpcPacketMultiCarrierName {
            get {
                return ResourceManager.GetString("WcdmaUlTpcPacketMultiCarrierName", resourceCulture);
            }
        }
        
        internal static string WcdmaUlTpcPacketName {
            get {
                return ResourceManager.GetString("WcdmaUlTpcPacketName", resourceCulture);
            }
        }
        
        internal static string WcdmaUplinkAndDownlinkPowerControlName {
            get {
                return ResourceManager.GetString("WcdmaUplinkAndDownlinkPowerControlName", resourceCulture);
            }
        }
        
        internal static string WcdmaUplinkTransportFormatCombinationName {
            get {
                return ResourceManager.GetString("WcdmaUplinkTransportFormatCombinationName", resourceCulture);
            }
        }

        internal static string WcdmaXoLogPacketName {
            get {
                return ResourceManager.GetString("WcdmaXoLogPacketName", resourceCulture);
            }
        }
    }
}
