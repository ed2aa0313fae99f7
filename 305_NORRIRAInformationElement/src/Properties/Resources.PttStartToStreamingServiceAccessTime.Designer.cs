namespace NORRIRA.InformationElement.Properties {
    public partial class Resources {
        
        public static string PttStart {
            get {
                return ResourceManager.GetString("PttStart", resourceCulture);
            }
        }
        
        public static string RadioBearerReconfigurationFailureEvent {
            get {
                return ResourceManager.GetString("RadioBearerReconfigurationFailureEvent", resourceCulture);
            }
        }
        
        public static string RadioBearerSetupFailureEvent {
            get {
                return ResourceManager.GetString("RadioBearerSetupFailureEvent", resourceCulture);
            }
        }
        
        public static string RadioNetworkRegistered {
            get {
                return ResourceManager.GetString("RadioNetworkRegistered", resourceCulture);
            }
        }
        
        public static string RadioServiceFailure {
            get {
                return ResourceManager.GetString("RadioServiceFailure", resourceCulture);
            }
        }
        
        public static string ReceivedFinAck {
            get {
                return ResourceManager.GetString("ReceivedFinAck", resourceCulture);
            }
        }
        
        public static string Resume {
            get {
                return ResourceManager.GetString("Resume", resourceCulture);
            }
        }
        
        public static string Ringing {
            get {
                return ResourceManager.GetString("Ringing", resourceCulture);
            }
        }
        
        public static string RoutingAreaUpdate {
            get {
                return ResourceManager.GetString("RoutingAreaUpdate", resourceCulture);
            }
        }
        
        public static string RoutingAreaUpdateFailure {
            get {
                return ResourceManager.GetString("RoutingAreaUpdateFailure", resourceCulture);
            }
        }
        
        public static string RoveInToGan {
            get {
                return ResourceManager.GetString("RoveInToGan", resourceCulture);
            }
        }
        
        public static string RoveInToGanFailure {
            get {
                return ResourceManager.GetString("RoveInToGanFailure", resourceCulture);
            }
        }
        
        public static string RoveInToGanRedirect {
            get {
                return ResourceManager.GetString("RoveInToGanRedirect", resourceCulture);
            }
        }
        
        public static string RoveOutFromGan {
            get {
                return ResourceManager.GetString("RoveOutFromGan", resourceCulture);
            }
        }
        
        public static string RoveOutFromGanFailure {
            get {
                return ResourceManager.GetString("RoveOutFromGanFailure", resourceCulture);
            }
        }
        
        public static string RrcConnectionAbnormalRelease {
            get {
                return ResourceManager.GetString("RrcConnectionAbnormalRelease", resourceCulture);
            }
        }
        
        public static string RrcConnectionRejectEvent {
            get {
                return ResourceManager.GetString("RrcConnectionRejectEvent", resourceCulture);
            }
        }
        
        public static string RrcConnectionRequestDetach {
            get {
                return ResourceManager.GetString("RrcConnectionRequestDetach", resourceCulture);
            }
        }
        
        public static string RrcConnectionRequestEmergencyCall {
            get {
                return ResourceManager.GetString("RrcConnectionRequestEmergencyCall", resourceCulture);
            }
        }
        
        public static string RrcConnectionRequestOriginatingSignaling {
            get {
                return ResourceManager.GetString("RrcConnectionRequestOriginatingSignaling", resourceCulture);
            }
        }
        
        public static string RrcConnectionRequestRegistration {
            get {
                return ResourceManager.GetString("RrcConnectionRequestRegistration", resourceCulture);
            }
        }
        
        public static string RrcConnectionRequestTerminatingSignaling {
            get {
                return ResourceManager.GetString("RrcConnectionRequestTerminatingSignaling", resourceCulture);
            }
        }
        
        public static string RrcEstablished {
            get {
                return ResourceManager.GetString("RrcEstablished", resourceCulture);
            }
        }
        
        public static string RrcProtocolError {
            get {
                return ResourceManager.GetString("RrcProtocolError", resourceCulture);
            }
        }
        
        public static string RrcRequest {
            get {
                return ResourceManager.GetString("RrcRequest", resourceCulture);
            }
        }
        
        public static string RtpInterruptionTimeAudio {
            get {
                return ResourceManager.GetString("RtpInterruptionTimeAudio", resourceCulture);
            }
        }
        
        public static string RtpInterruptionTimeAudio1 {
            get {
                return ResourceManager.GetString("RtpInterruptionTimeAudio1", resourceCulture);
            }
        }
        
        public static string RtpInterruptionTimeVideo {
            get {
                return ResourceManager.GetString("RtpInterruptionTimeVideo", resourceCulture);
            }
        }
        
        public static string RtpInterruptionTimeVideo1 {
            get {
                return ResourceManager.GetString("RtpInterruptionTimeVideo1", resourceCulture);
            }
        }
        
        public static string ScanningMode {
            get {
                return ResourceManager.GetString("ScanningMode", resourceCulture);
            }
        }
        
        public static string SecurityModeFailureEvent {
            get {
                return ResourceManager.GetString("SecurityModeFailureEvent", resourceCulture);
            }
        }
        
        public static string ShoProcedureComplete {
            get {
                return ResourceManager.GetString("ShoProcedureComplete", resourceCulture);
            }
        }
        
        public static string ShoProcedureCompleteWithoutMeasurementControl {
            get {
                return ResourceManager.GetString("ShoProcedureCompleteWithoutMeasurementControl", resourceCulture);
            }
        }
        
        public static string SilentCall {
            get {
                return ResourceManager.GetString("SilentCall", resourceCulture);
            }
        }
        
        public static string SipInviteHandshakeTime {
            get {
                return ResourceManager.GetString("SipInviteHandshakeTime", resourceCulture);
            }
        }
        
        public static string SmsError {
            get {
                return ResourceManager.GetString("SmsError", resourceCulture);
            }
        }
        
        public static string SmsReceived {
            get {
                return ResourceManager.GetString("SmsReceived", resourceCulture);
            }
        }
        
        public static string SmsSent {
            get {
                return ResourceManager.GetString("SmsSent", resourceCulture);
            }
        }
        
        public static string SocialNetworkEnd {
            get {
                return ResourceManager.GetString("SocialNetworkEnd", resourceCulture);
            }
        }
        
        public static string SocialNetworkError {
            get {
                return ResourceManager.GetString("SocialNetworkError", resourceCulture);
            }
        }
        
        public static string SocialNetworkLogOnRate {
            get {
                return ResourceManager.GetString("SocialNetworkLogOnRate", resourceCulture);
            }
        }
        
        public static string SocialNetworkStart {
            get {
                return ResourceManager.GetString("SocialNetworkStart", resourceCulture);
            }
        }
        
        public static string SocialNetworkWeiboAverageTime {
            get {
                return ResourceManager.GetString("SocialNetworkWeiboAverageTime", resourceCulture);
            }
        }
        
        public static string SocialNetworkWeiboFailureRate {
            get {
                return ResourceManager.GetString("SocialNetworkWeiboFailureRate", resourceCulture);
            }
        }
        
        public static string SocialNetworkWeiboSuccessRate {
            get {
                return ResourceManager.GetString("SocialNetworkWeiboSuccessRate", resourceCulture);
            }
        }
        
        public static string SoftHandoff2Way {
            get {
                return ResourceManager.GetString("SoftHandoff2Way", resourceCulture);
            }
        }
        
        public static string SoftHandoff3Way {
            get {
                return ResourceManager.GetString("SoftHandoff3Way", resourceCulture);
            }
        }
        
        public static string SoftHandoff4Way {
            get {
                return ResourceManager.GetString("SoftHandoff4Way", resourceCulture);
            }
        }
        
        public static string SoftHandoff5Way {
            get {
                return ResourceManager.GetString("SoftHandoff5Way", resourceCulture);
            }
        }
        
        public static string SoftHandoff6Way {
            get {
                return ResourceManager.GetString("SoftHandoff6Way", resourceCulture);
            }
        }
        
        public static string SoftHandoffComplete {
            get {
                return ResourceManager.GetString("SoftHandoffComplete", resourceCulture);
            }
        }
        
        public static string SpeechInterruptionTimeDownlink {
            get {
                return ResourceManager.GetString("SpeechInterruptionTimeDownlink", resourceCulture);
            }
        }
        
        public static string SrvccHandoverUserPlaneInterruptionTime {
            get {
                return ResourceManager.GetString("SrvccHandoverUserPlaneInterruptionTime", resourceCulture);
            }
        }
        
        public static string StreamingEnd {
            get {
                return ResourceManager.GetString("StreamingEnd", resourceCulture);
            }
        }
        
        public static string StreamingError {
            get {
                return ResourceManager.GetString("StreamingError", resourceCulture);
            }
        }
        
        public static string StreamingIntermediateVsqi {
            get {
                return ResourceManager.GetString("StreamingIntermediateVsqi", resourceCulture);
            }
        }
        
        public static string StreamingPlayerDownloadDataTransferTime {
            get {
                return ResourceManager.GetString("StreamingPlayerDownloadDataTransferTime", resourceCulture);
            }
        }
        
        public static string StreamingPlayerServiceIpAccessTime {
            get {
                return ResourceManager.GetString("StreamingPlayerServiceIpAccessTime", resourceCulture);
            }
        }
        
        public static string StreamingPlayerSessionFailure {
            get {
                return ResourceManager.GetString("StreamingPlayerSessionFailure", resourceCulture);
            }
        }
        
        public static string StreamingPlayerSessionTime {
            get {
                return ResourceManager.GetString("StreamingPlayerSessionTime", resourceCulture);
            }
        }
        
        public static string StreamingQualityMos {
            get {
                return ResourceManager.GetString("StreamingQualityMos", resourceCulture);
            }
        }
        
        public static string StreamingQualityMtqi {
            get {
                return ResourceManager.GetString("StreamingQualityMtqi", resourceCulture);
            }
        }
        
        public static string StreamingQualityVsqi {
            get {
                return ResourceManager.GetString("StreamingQualityVsqi", resourceCulture);
            }
        }
        
        public static string StreamingReproductionCutoff {
            get {
                return ResourceManager.GetString("StreamingReproductionCutoff", resourceCulture);
            }
        }
        
        public static string StreamingReproductionStartDelay {
            get {
                return ResourceManager.GetString("StreamingReproductionStartDelay", resourceCulture);
            }
        }
        
        public static string StreamingReproductionStartFailure {
            get {
                return ResourceManager.GetString("StreamingReproductionStartFailure", resourceCulture);
            }
        }
        
        public static string StreamingServiceAccessTime {
            get {
                return ResourceManager.GetString("StreamingServiceAccessTime", resourceCulture);
            }
        }
    }
}
