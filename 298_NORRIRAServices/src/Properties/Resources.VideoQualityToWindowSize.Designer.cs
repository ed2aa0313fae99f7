namespace NORRIRA.Services.Properties {
    internal partial class Resources {
        
        internal static string VideoQualityDisplayName {
            get {
                return ResourceManager.GetString("VideoQualityDisplayName", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAlgorithmDescription {
            get {
                return ResourceManager.GetString("VoiceQualityAlgorithmDescription", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAlgorithmDisplayName {
            get {
                return ResourceManager.GetString("VoiceQualityAlgorithmDisplayName", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceAcuR2 {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceAcuR2", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceAqmModule {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceAqmModule", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceDescription {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceDescription", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceDeviceDigitalAudio {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceDeviceDigitalAudio", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceDisplayName {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceDisplayName", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceMtp4 {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceMtp4", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceOdm {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceOdm", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceRmu {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceRmu", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceTerratecAcu {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceTerratecAcu", resourceCulture);
            }
        }
        
        internal static string VoiceQualityAudioSourceVoipPc {
            get {
                return ResourceManager.GetString("VoiceQualityAudioSourceVoipPc", resourceCulture);
            }
        }
        
        internal static string VoiceQualityCallTypeDescription {
            get {
                return ResourceManager.GetString("VoiceQualityCallTypeDescription", resourceCulture);
            }
        }
        
        internal static string VoiceQualityCallTypeDisplayName {
            get {
                return ResourceManager.GetString("VoiceQualityCallTypeDisplayName", resourceCulture);
            }
        }
        
        internal static string VoiceQualityCallTypeM2F {
            get {
                return ResourceManager.GetString("VoiceQualityCallTypeM2F", resourceCulture);
            }
        }
        
        internal static string VoiceQualityCallTypeM2M {
            get {
                return ResourceManager.GetString("VoiceQualityCallTypeM2M", resourceCulture);
            }
        }
        
        internal static string VoiceQualityDescription {
            get {
                return ResourceManager.GetString("VoiceQualityDescription", resourceCulture);
            }
        }
        
        internal static string VoiceQualityMeasurementTypeDescription {
            get {
                return ResourceManager.GetString("VoiceQualityMeasurementTypeDescription", resourceCulture);
            }
        }
        
        internal static string VoiceQualityMeasurementTypeDisplayName {
            get {
                return ResourceManager.GetString("VoiceQualityMeasurementTypeDisplayName", resourceCulture);
            }
        }
        
        internal static string VoiceQualityMeasurementTypeDlOnly {
            get {
                return ResourceManager.GetString("VoiceQualityMeasurementTypeDlOnly", resourceCulture);
            }
        }
        
        internal static string VoiceQualityMeasurementTypeDlUlSemiDuplex {
            get {
                return ResourceManager.GetString("VoiceQualityMeasurementTypeDlUlSemiDuplex", resourceCulture);
            }
        }
        
        internal static string VoipCodecDescription {
            get {
                return ResourceManager.GetString("VoipCodecDescription", resourceCulture);
            }
        }
        
        internal static string VoipCodecDisplayName {
            get {
                return ResourceManager.GetString("VoipCodecDisplayName", resourceCulture);
            }
        }
        
        internal static string VoipCodecRateDescription {
            get {
                return ResourceManager.GetString("VoipCodecRateDescription", resourceCulture);
            }
        }
        
        internal static string VoipCodecRateDisplayName {
            get {
                return ResourceManager.GetString("VoipCodecRateDisplayName", resourceCulture);
            }
        }
        
        internal static string VoipDialServiceDescription {
            get {
                return ResourceManager.GetString("VoipDialServiceDescription", resourceCulture);
            }
        }
        
        internal static string VoipVoiceQualityDescription {
            get {
                return ResourceManager.GetString("VoipVoiceQualityDescription", resourceCulture);
            }
        }
        
        internal static string WaitTimeDescription {
            get {
                return ResourceManager.GetString("WaitTimeDescription", resourceCulture);
            }
        }
        
        internal static string WalshCodeTypeExtended {
            get {
                return ResourceManager.GetString("WalshCodeTypeExtended", resourceCulture);
            }
        }
        
        internal static string WalshCodeTypeNormal {
            get {
                return ResourceManager.GetString("WalshCodeTypeNormal", resourceCulture);
            }
        }
        
        internal static string WapGetConnectionModeDescription {
            get {
                return ResourceManager.GetString("WapGetConnectionModeDescription", resourceCulture);
            }
        }
        
        internal static string WapGetConnectionModeDisplayName {
            get {
                return ResourceManager.GetString("WapGetConnectionModeDisplayName", resourceCulture);
            }
        }
        
        internal static string WapGetGatewayAddressDescription {
            get {
                return ResourceManager.GetString("WapGetGatewayAddressDescription", resourceCulture);
            }
        }
        
        internal static string WapGetGatewayAddressDisplayName {
            get {
                return ResourceManager.GetString("WapGetGatewayAddressDisplayName", resourceCulture);
            }
        }
        
        internal static string WapGetGatewayPortDescription {
            get {
                return ResourceManager.GetString("WapGetGatewayPortDescription", resourceCulture);
            }
        }
        
        internal static string WapGetGatewayPortDisplayName {
            get {
                return ResourceManager.GetString("WapGetGatewayPortDisplayName", resourceCulture);
            }
        }
        
        internal static string WapGetProxyAddressDescription {
            get {
                return ResourceManager.GetString("WapGetProxyAddressDescription", resourceCulture);
            }
        }
        
        internal static string WapGetProxyAddressDisplayName {
            get {
                return ResourceManager.GetString("WapGetProxyAddressDisplayName", resourceCulture);
            }
        }
        
        internal static string WapGetProxyPortDescription {
            get {
                return ResourceManager.GetString("WapGetProxyPortDescription", resourceCulture);
            }
        }
        
        internal static string WapGetProxyPortDisplayName {
            get {
                return ResourceManager.GetString("WapGetProxyPortDisplayName", resourceCulture);
            }
        }
        
        internal static string WapGetServiceDescription {
            get {
                return ResourceManager.GetString("WapGetServiceDescription", resourceCulture);
            }
        }
        
        internal static string WapGetUrlDescription {
            get {
                return ResourceManager.GetString("WapGetUrlDescription", resourceCulture);
            }
        }
        
        internal static string WapGetUrlDisplayName {
            get {
                return ResourceManager.GetString("WapGetUrlDisplayName", resourceCulture);
            }
        }
        
        internal static string WapGetUserAgentDescription {
            get {
                return ResourceManager.GetString("WapGetUserAgentDescription", resourceCulture);
            }
        }
        
        internal static string WapGetUserAgentDisplayName {
            get {
                return ResourceManager.GetString("WapGetUserAgentDisplayName", resourceCulture);
            }
        }
        
        internal static string WapStreamingLinkDescription {
            get {
                return ResourceManager.GetString("WapStreamingLinkDescription", resourceCulture);
            }
        }
        
        internal static string WapStreamingLinkDisplayName {
            get {
                return ResourceManager.GetString("WapStreamingLinkDisplayName", resourceCulture);
            }
        }
        
        internal static string WapStreamingServiceDescription {
            get {
                return ResourceManager.GetString("WapStreamingServiceDescription", resourceCulture);
            }
        }
        
        internal static string Wb12p65 {
            get {
                return ResourceManager.GetString("Wb12p65", resourceCulture);
            }
        }
        
        internal static string Wb14p25 {
            get {
                return ResourceManager.GetString("Wb14p25", resourceCulture);
            }
        }
        
        internal static string Wb15p85 {
            get {
                return ResourceManager.GetString("Wb15p85", resourceCulture);
            }
        }
        
        internal static string Wb18p25 {
            get {
                return ResourceManager.GetString("Wb18p25", resourceCulture);
            }
        }
        
        internal static string Wb19p85 {
            get {
                return ResourceManager.GetString("Wb19p85", resourceCulture);
            }
        }
        
        internal static string Wb23p05 {
            get {
                return ResourceManager.GetString("Wb23p05", resourceCulture);
            }
        }
        
        internal static string Wb23p85 {
            get {
                return ResourceManager.GetString("Wb23p85", resourceCulture);
            }
        }
        
        internal static string Wb6p60 {
            get {
                return ResourceManager.GetString("Wb6p60", resourceCulture);
            }
        }
        
        internal static string Wb8p85 {
            get {
                return ResourceManager.GetString("Wb8p85", resourceCulture);
            }
        }
        
        internal static string WindowSizeDescription {
            get {
                return ResourceManager.GetString("WindowSizeDescription", resourceCulture);
            }
        }
        
        internal static string WindowSizeDisplayName {
            get {
                return ResourceManager.GetString("WindowSizeDisplayName", resourceCulture);
            }
        }
    }
}
