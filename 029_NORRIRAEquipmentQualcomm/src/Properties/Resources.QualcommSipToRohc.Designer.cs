namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        internal static string QualcommsDsGsmCallDropEventDescription {
            get {
                return ResourceManager.GetString("QualcommsDsGsmCallDropEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommsDsGsmCallDropEventName {
            get {
                return ResourceManager.GetString("QualcommsDsGsmCallDropEventName", resourceCulture);
            }
        }
        
        internal static string QualcommsDsGsmRrOutOfServiceEventDescription {
            get {
                return ResourceManager.GetString("QualcommsDsGsmRrOutOfServiceEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommsDsGsmRrOutOfServiceEventName {
            get {
                return ResourceManager.GetString("QualcommsDsGsmRrOutOfServiceEventName", resourceCulture);
            }
        }
        
        internal static string QualcommServiceThreadName {
            get {
                return ResourceManager.GetString("QualcommServiceThreadName", resourceCulture);
            }
        }
        
        internal static string QualcommSipCallReleaseDoneEventDescription {
            get {
                return ResourceManager.GetString("QualcommSipCallReleaseDoneEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommSipCallReleaseDoneEventName {
            get {
                return ResourceManager.GetString("QualcommSipCallReleaseDoneEventName", resourceCulture);
            }
        }
        
        internal static string QualcommSipCallReleaseStartEventDescription {
            get {
                return ResourceManager.GetString("QualcommSipCallReleaseStartEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommSipCallReleaseStartEventName {
            get {
                return ResourceManager.GetString("QualcommSipCallReleaseStartEventName", resourceCulture);
            }
        }
        
        internal static string QualcommSipCallSetupDoneEventDescription {
            get {
                return ResourceManager.GetString("QualcommSipCallSetupDoneEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommSipCallSetupDoneEventName {
            get {
                return ResourceManager.GetString("QualcommSipCallSetupDoneEventName", resourceCulture);
            }
        }
        
        internal static string QualcommSipCallSetupStartEventDescription {
            get {
                return ResourceManager.GetString("QualcommSipCallSetupStartEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommSipCallSetupStartEventName {
            get {
                return ResourceManager.GetString("QualcommSipCallSetupStartEventName", resourceCulture);
            }
        }
        
        internal static string QualcommSmPdpStateEventDescription {
            get {
                return ResourceManager.GetString("QualcommSmPdpStateEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommSmPdpStateEventName {
            get {
                return ResourceManager.GetString("QualcommSmPdpStateEventName", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaCallDroppedEventDescription {
            get {
                return ResourceManager.GetString("QualcommWcdmaCallDroppedEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaCallDroppedEventName {
            get {
                return ResourceManager.GetString("QualcommWcdmaCallDroppedEventName", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaCmStateChangedEventDescription {
            get {
                return ResourceManager.GetString("QualcommWcdmaCmStateChangedEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaCmStateChangedEventName {
            get {
                return ResourceManager.GetString("QualcommWcdmaCmStateChangedEventName", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaOutOfServiceEventDescription {
            get {
                return ResourceManager.GetString("QualcommWcdmaOutOfServiceEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaOutOfServiceEventName {
            get {
                return ResourceManager.GetString("QualcommWcdmaOutOfServiceEventName", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaRlFailureEventDescription {
            get {
                return ResourceManager.GetString("QualcommWcdmaRlFailureEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaRlFailureEventName {
            get {
                return ResourceManager.GetString("QualcommWcdmaRlFailureEventName", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaRrcStateEventDescription {
            get {
                return ResourceManager.GetString("QualcommWcdmaRrcStateEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommWcdmaRrcStateEventName {
            get {
                return ResourceManager.GetString("QualcommWcdmaRrcStateEventName", resourceCulture);
            }
        }
        
        internal static string QuickPagingChannelName {
            get {
                return ResourceManager.GetString("QuickPagingChannelName", resourceCulture);
            }
        }
        
        internal static string QuickPagingChannelVer2Name {
            get {
                return ResourceManager.GetString("QuickPagingChannelVer2Name", resourceCulture);
            }
        }
        
        internal static string RandomAccessRequestEventDescription {
            get {
                return ResourceManager.GetString("RandomAccessRequestEventDescription", resourceCulture);
            }
        }
        
        internal static string RandomAccessRequestEventName {
            get {
                return ResourceManager.GetString("RandomAccessRequestEventName", resourceCulture);
            }
        }
        
        internal static string RateDeterminationAlgorithmFrameInformationName {
            get {
                return ResourceManager.GetString("RateDeterminationAlgorithmFrameInformationName", resourceCulture);
            }
        }
        
        internal static string RdchFrameInformationName {
            get {
                return ResourceManager.GetString("RdchFrameInformationName", resourceCulture);
            }
        }
        
        internal static string ReducedActiveSetInformationName {
            get {
                return ResourceManager.GetString("ReducedActiveSetInformationName", resourceCulture);
            }
        }
        
        internal static string RemovableUserIdentityModuleDebugDescription {
            get {
                return ResourceManager.GetString("RemovableUserIdentityModuleDebugDescription", resourceCulture);
            }
        }
        
        internal static string RemovableUserIdentityModuleDebugName {
            get {
                return ResourceManager.GetString("RemovableUserIdentityModuleDebugName", resourceCulture);
            }
        }
        
        internal static string ReverseDedicatedControlChannelName {
            get {
                return ResourceManager.GetString("ReverseDedicatedControlChannelName", resourceCulture);
            }
        }
        
        internal static string ReverseLinkChannelTrafficName {
            get {
                return ResourceManager.GetString("ReverseLinkChannelTrafficName", resourceCulture);
            }
        }
        
        internal static string ReverseLinkFrameTypesName {
            get {
                return ResourceManager.GetString("ReverseLinkFrameTypesName", resourceCulture);
            }
        }
        
        internal static string ReverseLinkVocoderName {
            get {
                return ResourceManager.GetString("ReverseLinkVocoderName", resourceCulture);
            }
        }
        
        internal static string ReversePowerControlName {
            get {
                return ResourceManager.GetString("ReversePowerControlName", resourceCulture);
            }
        }
        
        internal static string ReversePowerControlStatisticsName {
            get {
                return ResourceManager.GetString("ReversePowerControlStatisticsName", resourceCulture);
            }
        }
        
        internal static string RlcDlAcknackParametersName {
            get {
                return ResourceManager.GetString("RlcDlAcknackParametersName", resourceCulture);
            }
        }
        
        internal static string RlcDlReleaseIndicatorName {
            get {
                return ResourceManager.GetString("RlcDlReleaseIndicatorName", resourceCulture);
            }
        }
        
        internal static string RlcDlStatisticsName {
            get {
                return ResourceManager.GetString("RlcDlStatisticsName", resourceCulture);
            }
        }
        
        internal static string RlcUlAbnormalReleaseCountsName {
            get {
                return ResourceManager.GetString("RlcUlAbnormalReleaseCountsName", resourceCulture);
            }
        }
        
        internal static string RlcUlAcknackParametersName {
            get {
                return ResourceManager.GetString("RlcUlAcknackParametersName", resourceCulture);
            }
        }
        
        internal static string RlcUlEventCountsName {
            get {
                return ResourceManager.GetString("RlcUlEventCountsName", resourceCulture);
            }
        }
        
        internal static string RlcUlReleaseIndicatorName {
            get {
                return ResourceManager.GetString("RlcUlReleaseIndicatorName", resourceCulture);
            }
        }
        
        internal static string RlcUlStatisticsName {
            get {
                return ResourceManager.GetString("RlcUlStatisticsName", resourceCulture);
            }
        }
        
        internal static string RlpRxFdchFramesName {
            get {
                return ResourceManager.GetString("RlpRxFdchFramesName", resourceCulture);
            }
        }
        
        internal static string RlpRxFramesName {
            get {
                return ResourceManager.GetString("RlpRxFramesName", resourceCulture);
            }
        }
        
        internal static string RlpStatisticsName {
            get {
                return ResourceManager.GetString("RlpStatisticsName", resourceCulture);
            }
        }
        
        internal static string RlpTxFdchFramesName {
            get {
                return ResourceManager.GetString("RlpTxFdchFramesName", resourceCulture);
            }
        }
        
        internal static string RlpTxFramesName {
            get {
                return ResourceManager.GetString("RlpTxFramesName", resourceCulture);
            }
        }
        
        internal static string RohcCompressorName {
            get {
                return ResourceManager.GetString("RohcCompressorName", resourceCulture);
            }
        }
        
        internal static string RohcDecompressorName {
            get {
                return ResourceManager.GetString("RohcDecompressorName", resourceCulture);
            }
        }
        
        internal static string RohcFeedbackCompressorName {
            get {
                return ResourceManager.GetString("RohcFeedbackCompressorName", resourceCulture);
            }
        }
        
        internal static string RohcFeedbackDecompressorName {
            get {
                return ResourceManager.GetString("RohcFeedbackDecompressorName", resourceCulture);
            }
        }
    }
}
