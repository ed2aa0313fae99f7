namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        internal static string BrewBucket3QSPDescription {
            get {
                return ResourceManager.GetString("BrewBucket3QSPDescription", resourceCulture);
            }
        }
        
        internal static string BrewBucket3QSPName {
            get {
                return ResourceManager.GetString("BrewBucket3QSPName", resourceCulture);
            }
        }
        
        internal static string BrewBucket4ClientDescription {
            get {
                return ResourceManager.GetString("BrewBucket4ClientDescription", resourceCulture);
            }
        }
        
        internal static string BrewBucket4ClientName {
            get {
                return ResourceManager.GetString("BrewBucket4ClientName", resourceCulture);
            }
        }
        
        internal static string BrewBucket6RTPDescription {
            get {
                return ResourceManager.GetString("BrewBucket6RTPDescription", resourceCulture);
            }
        }
        
        internal static string BrewBucket6RTPName {
            get {
                return ResourceManager.GetString("BrewBucket6RTPName", resourceCulture);
            }
        }
        
        internal static string BrewBucket7ClientDescription {
            get {
                return ResourceManager.GetString("BrewBucket7ClientDescription", resourceCulture);
            }
        }
        
        internal static string BrewBucket7ClientName {
            get {
                return ResourceManager.GetString("BrewBucket7ClientName", resourceCulture);
            }
        }
        
        internal static string BrewBucket8QSPDescription {
            get {
                return ResourceManager.GetString("BrewBucket8QSPDescription", resourceCulture);
            }
        }
        
        internal static string BrewBucket8QSPName {
            get {
                return ResourceManager.GetString("BrewBucket8QSPName", resourceCulture);
            }
        }
        
        internal static string BusMonitorProfilingInfoName {
            get {
                return ResourceManager.GetString("BusMonitorProfilingInfoName", resourceCulture);
            }
        }
        
        internal static string CantActivateInReadyToActivate {
            get {
                return ResourceManager.GetString("CantActivateInReadyToActivate", resourceCulture);
            }
        }
        
        internal static string CellLockNvItemAdditionInformation {
            get {
                return ResourceManager.GetString("CellLockNvItemAdditionInformation", resourceCulture);
            }
        }
        
        internal static string CgpsPdsmPositionReportCallbackName {
            get {
                return ResourceManager.GetString("CgpsPdsmPositionReportCallbackName", resourceCulture);
            }
        }
        
        internal static string CmCallEventDescription {
            get {
                return ResourceManager.GetString("CmCallEventDescription", resourceCulture);
            }
        }
        
        internal static string CmCallEventName {
            get {
                return ResourceManager.GetString("CmCallEventName", resourceCulture);
            }
        }
        
        internal static string CmPhoneEventName {
            get {
                return ResourceManager.GetString("CmPhoneEventName", resourceCulture);
            }
        }
        
        internal static string CmServingSystemEventDescription {
            get {
                return ResourceManager.GetString("CmServingSystemEventDescription", resourceCulture);
            }
        }
        
        internal static string CmServingSystemEventName {
            get {
                return ResourceManager.GetString("CmServingSystemEventName", resourceCulture);
            }
        }
        
        internal static string CmxAudioInputDataName {
            get {
                return ResourceManager.GetString("CmxAudioInputDataName", resourceCulture);
            }
        }
        
        internal static string CodecInitializationEventDescription {
            get {
                return ResourceManager.GetString("CodecInitializationEventDescription", resourceCulture);
            }
        }
        
        internal static string CodecInitializationEventName {
            get {
                return ResourceManager.GetString("CodecInitializationEventName", resourceCulture);
            }
        }
        
        internal static string CodecRateChangeEventDescription {
            get {
                return ResourceManager.GetString("CodecRateChangeEventDescription", resourceCulture);
            }
        }
        
        internal static string CodecRateChangeEventName {
            get {
                return ResourceManager.GetString("CodecRateChangeEventName", resourceCulture);
            }
        }
        
        internal static string CpcDrxStateMachineLogPacketName {
            get {
                return ResourceManager.GetString("CpcDrxStateMachineLogPacketName", resourceCulture);
            }
        }
        
        internal static string DeActivatePdpContextForNdisFailed {
            get {
                return ResourceManager.GetString("DeActivatePdpContextForNdisFailed", resourceCulture);
            }
        }
        
        internal static string DefinePdpContextFailed {
            get {
                return ResourceManager.GetString("DefinePdpContextFailed", resourceCulture);
            }
        }
        
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        internal static string DeviceNotActivated {
            get {
                return ResourceManager.GetString("DeviceNotActivated", resourceCulture);
            }
        }
        
        internal static string DeviceStateNotAvailable {
            get {
                return ResourceManager.GetString("DeviceStateNotAvailable", resourceCulture);
            }
        }
        
        internal static string DeviceWillRebootOnLock {
            get {
                return ResourceManager.GetString("DeviceWillRebootOnLock", resourceCulture);
            }
        }
        
        internal static string DisplayNetworkInterfaceTypeFriendlyName {
            get {
                return ResourceManager.GetString("DisplayNetworkInterfaceTypeFriendlyName", resourceCulture);
            }
        }
        
        internal static string DisplayNetworkInterfaceTypeNetworkInterfaceTypeNone {
            get {
                return ResourceManager.GetString("DisplayNetworkInterfaceTypeNetworkInterfaceTypeNone", resourceCulture);
            }
        }
        
        internal static string DisplayNetworkInterfaceTypeOperationalStatus {
            get {
                return ResourceManager.GetString("DisplayNetworkInterfaceTypeOperationalStatus", resourceCulture);
            }
        }
        
        internal static string DlptcchBurstMetricName {
            get {
                return ResourceManager.GetString("DlptcchBurstMetricName", resourceCulture);
            }
        }
        
        internal static string DlptcchMessageMetricName {
            get {
                return ResourceManager.GetString("DlptcchMessageMetricName", resourceCulture);
            }
        }
        
        internal static string DownlinkPayloadBitStreamInSrbLoopbackModeName {
            get {
                return ResourceManager.GetString("DownlinkPayloadBitStreamInSrbLoopbackModeName", resourceCulture);
            }
        }
        
        internal static string DplLogMessagesDescription {
            get {
                return ResourceManager.GetString("DplLogMessagesDescription", resourceCulture);
            }
        }
        
        internal static string DplLogMessagesName {
            get {
                return ResourceManager.GetString("DplLogMessagesName", resourceCulture);
            }
        }
        
        internal static string DrxInEnhancedCellFachConfigurationName {
            get {
                return ResourceManager.GetString("DrxInEnhancedCellFachConfigurationName", resourceCulture);
            }
        }
        
        internal static string DrxInEnhancedCellFachStateMachineName {
            get {
                return ResourceManager.GetString("DrxInEnhancedCellFachStateMachineName", resourceCulture);
            }
        }
        
        internal static string EgprsRlcDownlinkAckNackName {
            get {
                return ResourceManager.GetString("EgprsRlcDownlinkAckNackName", resourceCulture);
            }
        }
        
        internal static string EgprsRlcUplinkAckNackName {
            get {
                return ResourceManager.GetString("EgprsRlcUplinkAckNackName", resourceCulture);
            }
        }
        
        internal static string EnhancedAccessProbeName {
            get {
                return ResourceManager.GetString("EnhancedAccessProbeName", resourceCulture);
            }
        }
        
        internal static string EquipmentDidNotRespondInProperTime {
            get {
                return ResourceManager.GetString("EquipmentDidNotRespondInProperTime", resourceCulture);
            }
        }
        
        internal static string EquipmentReturnedErrorOnAT {
            get {
                return ResourceManager.GetString("EquipmentReturnedErrorOnAT", resourceCulture);
            }
        }
        
        internal static string EulCombinedL1MacLogPacketName {
            get {
                return ResourceManager.GetString("EulCombinedL1MacLogPacketName", resourceCulture);
            }
        }
        
        internal static string EulDlChannelConfigurationLogPacketName {
            get {
                return ResourceManager.GetString("EulDlChannelConfigurationLogPacketName", resourceCulture);
            }
        }
        
        internal static string EulETfcRestrictionLogPacketName {
            get {
                return ResourceManager.GetString("EulETfcRestrictionLogPacketName", resourceCulture);
            }
        }
        
        internal static string EulL1MacStatisticsLogPacketName {
            get {
                return ResourceManager.GetString("EulL1MacStatisticsLogPacketName", resourceCulture);
            }
        }
        
        internal static string EulMacEEsConfigurationLogPacketName {
            get {
                return ResourceManager.GetString("EulMacEEsConfigurationLogPacketName", resourceCulture);
            }
        }
        
        internal static string EulMacEEsHeaderLogPacketName {
            get {
                return ResourceManager.GetString("EulMacEEsHeaderLogPacketName", resourceCulture);
            }
        }
        
        internal static string EulMaciLogPacketName {
            get {
                return ResourceManager.GetString("EulMaciLogPacketName", resourceCulture);
            }
        }
        
        internal static string EulUlChannelConfigurationLogPacketName {
            get {
                return ResourceManager.GetString("EulUlChannelConfigurationLogPacketName", resourceCulture);
            }
        }
        
        internal static string EulUlEDpchLogPacketName {
            get {
                return ResourceManager.GetString("EulUlEDpchLogPacketName", resourceCulture);
            }
        }
        
        internal static string EvDo1xAccessAttemptName {
            get {
                return ResourceManager.GetString("EvDo1xAccessAttemptName", resourceCulture);
            }
        }
        
        internal static string EvDo1xAccessChannelMacCapsuleName {
            get {
                return ResourceManager.GetString("EvDo1xAccessChannelMacCapsuleName", resourceCulture);
            }
        }
        
        internal static string EvDo1xAccessprobeName {
            get {
                return ResourceManager.GetString("EvDo1xAccessprobeName", resourceCulture);
            }
        }
        
        internal static string EvDo1xAcquisitionInformationName {
            get {
                return ResourceManager.GetString("EvDo1xAcquisitionInformationName", resourceCulture);
            }
        }
        
        internal static string EvDo1xActiveSetPilotName {
            get {
                return ResourceManager.GetString("EvDo1xActiveSetPilotName", resourceCulture);
            }
        }
        
        internal static string EvDo1xAirLinkSummaryDescription {
            get {
                return ResourceManager.GetString("EvDo1xAirLinkSummaryDescription", resourceCulture);
            }
        }
    }
}
