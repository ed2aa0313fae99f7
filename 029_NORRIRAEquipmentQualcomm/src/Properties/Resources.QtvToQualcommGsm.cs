namespace NORRIRA.Equipment.Qualcomm.Properties {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Qtv Arm Video Decode Time Stats.
        /// </summary>
        internal static string QtvArmVideoDecodeTimeStatsName {
            get {
                return ResourceManager.GetString("QtvArmVideoDecodeTimeStatsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qtv Audio Channel Switch Frame.
        /// </summary>
        internal static string QtvAudioChannelSwitchFrameName {
            get {
                return ResourceManager.GetString("QtvAudioChannelSwitchFrameName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qtv AV Sync Information.
        /// </summary>
        internal static string QtvAVSyncInformationName {
            get {
                return ResourceManager.GetString("QtvAVSyncInformationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qtv Frame Buffer Release Reason.
        /// </summary>
        internal static string QtvFrameBufferReleaseReasonName {
            get {
                return ResourceManager.GetString("QtvFrameBufferReleaseReasonName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qtv Frame Decode Information.
        /// </summary>
        internal static string QtvFrameDecodeInformationName {
            get {
                return ResourceManager.GetString("QtvFrameDecodeInformationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qtv Frame Render Information.
        /// </summary>
        internal static string QtvFrameRenderInformationName {
            get {
                return ResourceManager.GetString("QtvFrameRenderInformationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qtv Video Bitstream Logging.
        /// </summary>
        internal static string QtvVideoBitstreamLoggingName {
            get {
                return ResourceManager.GetString("QtvVideoBitstreamLoggingName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qtv Video Frame Decode Information.
        /// </summary>
        internal static string QtvVideoFrameDecodeInfoName {
            get {
                return ResourceManager.GetString("QtvVideoFrameDecodeInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qualcomm AT Detector Thread.
        /// </summary>
        internal static string QualcommATDetectorThreadName {
            get {
                return ResourceManager.GetString("QualcommATDetectorThreadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qualcomm Channel Module Thread.
        /// </summary>
        internal static string QualcommChannelModuleThreadName {
            get {
                return ResourceManager.GetString("QualcommChannelModuleThreadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DS GMM state changed.
        /// </summary>
        internal static string QualcommDsGmmStateEventDescription {
            get {
                return ResourceManager.GetString("QualcommDsGmmStateEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DS GMM state.
        /// </summary>
        internal static string QualcommDsGmmStateEventName {
            get {
                return ResourceManager.GetString("QualcommDsGmmStateEventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qualcomm DS MM state event.
        /// </summary>
        internal static string QualcommDsMmStateEventDescription {
            get {
                return ResourceManager.GetString("QualcommDsMmStateEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qualcomm DS MM state event.
        /// </summary>
        internal static string QualcommDsMmStateEventName {
            get {
                return ResourceManager.GetString("QualcommDsMmStateEventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS Act TMGI list indication.
        /// </summary>
        internal static string QualcommEmbmsActTmgiListIndicationDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsActTmgiListIndicationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS Act TMGI list indication.
        /// </summary>
        internal static string QualcommEmbmsActTmgiListIndicationName {
            get {
                return ResourceManager.GetString("QualcommEmbmsActTmgiListIndicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS available SAI list indication.
        /// </summary>
        internal static string QualcommEmbmsAvailableSaiListIndicationDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsAvailableSaiListIndicationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS available SAI list indication.
        /// </summary>
        internal static string QualcommEmbmsAvailableSaiListIndicationName {
            get {
                return ResourceManager.GetString("QualcommEmbmsAvailableSaiListIndicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS available TMGI list indication.
        /// </summary>
        internal static string QualcommEmbmsAvailableTmgiListIndicationDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsAvailableTmgiListIndicationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS available TMGI list indication.
        /// </summary>
        internal static string QualcommEmbmsAvailableTmgiListIndicationName {
            get {
                return ResourceManager.GetString("QualcommEmbmsAvailableTmgiListIndicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS interest indication.
        /// </summary>
        internal static string QualcommEmbmsInterestIndicationDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsInterestIndicationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS interest indication.
        /// </summary>
        internal static string QualcommEmbmsInterestIndicationName {
            get {
                return ResourceManager.GetString("QualcommEmbmsInterestIndicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS MCCH change notification.
        /// </summary>
        internal static string QualcommEmbmsMcchChangeNotificationDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsMcchChangeNotificationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS MCCH change notification.
        /// </summary>
        internal static string QualcommEmbmsMcchChangeNotificationName {
            get {
                return ResourceManager.GetString("QualcommEmbmsMcchChangeNotificationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS QoS warning indication.
        /// </summary>
        internal static string QualcommEmbmsQosWarningIndicationEventDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsQosWarningIndicationEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS QoS warning indication.
        /// </summary>
        internal static string QualcommEmbmsQosWarningIndicationEventName {
            get {
                return ResourceManager.GetString("QualcommEmbmsQosWarningIndicationEventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS service layer 1 file download state.
        /// </summary>
        internal static string QualcommEmbmsServiceLayer1FileDownloadDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayer1FileDownloadDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS service layer 1 file download state.
        /// </summary>
        internal static string QualcommEmbmsServiceLayer1FileDownloadName {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayer1FileDownloadName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS service layer FLUTE.
        /// </summary>
        internal static string QualcommEmbmsServiceLayerFluteDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayerFluteDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS service layer FLUTE.
        /// </summary>
        internal static string QualcommEmbmsServiceLayerFluteName {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayerFluteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS service layer local HTTP server.
        /// </summary>
        internal static string QualcommEmbmsServiceLayerLocalHttpServerDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayerLocalHttpServerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS service layer local HTTP server.
        /// </summary>
        internal static string QualcommEmbmsServiceLayerLocalHttpServerName {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayerLocalHttpServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS Service layer service discovery.
        /// </summary>
        internal static string QualcommEmbmsServiceLayerServiceDiscoveryDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayerServiceDiscoveryDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS service layer service discovery.
        /// </summary>
        internal static string QualcommEmbmsServiceLayerServiceDiscoveryName {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayerServiceDiscoveryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS service layer session.
        /// </summary>
        internal static string QualcommEmbmsServiceLayerSessionDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayerSessionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS service layer session.
        /// </summary>
        internal static string QualcommEmbmsServiceLayerSessionName {
            get {
                return ResourceManager.GetString("QualcommEmbmsServiceLayerSessionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS signal strength reporting.
        /// </summary>
        internal static string QualcommEmbmsSignalStrengthReportingDescription {
            get {
                return ResourceManager.GetString("QualcommEmbmsSignalStrengthReportingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMBMS signal strength reporting.
        /// </summary>
        internal static string QualcommEmbmsSignalStrengthReportingName {
            get {
                return ResourceManager.GetString("QualcommEmbmsSignalStrengthReportingName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMM state event.
        /// </summary>
        internal static string QualcommGmmStateEventDescription {
            get {
                return ResourceManager.GetString("QualcommGmmStateEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMM state event.
        /// </summary>
        internal static string QualcommGmmStateEventName {
            get {
                return ResourceManager.GetString("QualcommGmmStateEventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GPRS link failure event.
        /// </summary>
        internal static string QualcommGprsLinkFailureEventDescription {
            get {
                return ResourceManager.GetString("QualcommGprsLinkFailureEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qualcomm GPRS link failure event.
        /// </summary>
        internal static string QualcommGprsLinkFailureEventName {
            get {
                return ResourceManager.GetString("QualcommGprsLinkFailureEventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM access failure event.
        /// </summary>
        internal static string QualcommGsmAccessFailureEventDescription {
            get {
                return ResourceManager.GetString("QualcommGsmAccessFailureEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM access failure event.
        /// </summary>
        internal static string QualcommGsmAccessFailureEventName {
            get {
                return ResourceManager.GetString("QualcommGsmAccessFailureEventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM call drop event.
        /// </summary>
        internal static string QualcommGsmCallDropEventDescription {
            get {
                return ResourceManager.GetString("QualcommGsmCallDropEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM call drop event.
        /// </summary>
        internal static string QualcommGsmCallDropEventName {
            get {
                return ResourceManager.GetString("QualcommGsmCallDropEventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM CS call dropped event.
        /// </summary>
        internal static string QualcommGsmCsCallDroppedEventDescription {
            get {
                return ResourceManager.GetString("QualcommGsmCsCallDroppedEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM CS call dropped event.
        /// </summary>
        internal static string QualcommGsmCsCallDroppedEventName {
            get {
                return ResourceManager.GetString("QualcommGsmCsCallDroppedEventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM CS call establishment failure event.
        /// </summary>
        internal static string QualcommGsmCsCallEstablishmentFailureEventDescription {
            get {
                return ResourceManager.GetString("QualcommGsmCsCallEstablishmentFailureEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM CS call establishment failure event.
        /// </summary>
        internal static string QualcommGsmCsCallEstablishmentFailureEventName {
            get {
                return ResourceManager.GetString("QualcommGsmCsCallEstablishmentFailureEventName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GSM DS RR out of service event.
        /// </summary>
        internal static string QualcommGsmDsRrOutofServiceEventDescription {
            get {
                return ResourceManager.GetString("QualcommGsmDsRrOutofServiceEventDescription", resourceCulture);
            }
        }
    }
}
