namespace NORRIRA.Services.Properties {

    // Members the code reads that no designer holds; they stood nowhere. Each reads the resource of its own name.
    internal partial class Resources {
        
        internal static string AnswerNullSynchTimeException {
            get {
                return ResourceManager.GetString("AnswerNullSynchTimeException", resourceCulture);
            }
        }
        
        internal static string ArgumentString_Payload {
            get {
                return ResourceManager.GetString("ArgumentString_Payload", resourceCulture);
            }
        }
        
        internal static string ArgumentString_Throughput {
            get {
                return ResourceManager.GetString("ArgumentString_Throughput", resourceCulture);
            }
        }
        
        internal static string DialSettingsParameters {
            get {
                return ResourceManager.GetString("DialSettingsParameters", resourceCulture);
            }
        }
        
        internal static string FormHangupSetup_Title {
            get {
                return ResourceManager.GetString("FormHangupSetup_Title", resourceCulture);
            }
        }
        
        internal static string FtpClientDescription {
            get {
                return ResourceManager.GetString("FtpClientDescription", resourceCulture);
            }
        }
        
        internal static string FtpClientDisplayName {
            get {
                return ResourceManager.GetString("FtpClientDisplayName", resourceCulture);
            }
        }
        
        internal static string GeneralCategory {
            get {
                return ResourceManager.GetString("GeneralCategory", resourceCulture);
            }
        }
        
        internal static string GroupNameOptions {
            get {
                return ResourceManager.GetString("GroupNameOptions", resourceCulture);
            }
        }
        
        internal static string LocalIpAddressCountError {
            get {
                return ResourceManager.GetString("LocalIpAddressCountError", resourceCulture);
            }
        }
        
        internal static string Nameof_result {
            get {
                return ResourceManager.GetString("Nameof_result", resourceCulture);
            }
        }
        
        internal static string NotificationIsNull {
            get {
                return ResourceManager.GetString("NotificationIsNull", resourceCulture);
            }
        }
        
        internal static string NotificationStampIsNull {
            get {
                return ResourceManager.GetString("NotificationStampIsNull", resourceCulture);
            }
        }
        
        internal static string ObmeSnxFilterModeLabel {
            get {
                return ResourceManager.GetString("ObmeSnxFilterModeLabel", resourceCulture);
            }
        }
        
        internal static string PhoneNumberIsNull {
            get {
                return ResourceManager.GetString("PhoneNumberIsNull", resourceCulture);
            }
        }
        
        internal static string Settings_NetworkPerformance_General_IPSniffing_Mode_HeadersOnly {
            get {
                return ResourceManager.GetString("Settings_NetworkPerformance_General_IPSniffing_Mode_HeadersOnly", resourceCulture);
            }
        }
        
        internal static string Settings_NetworkPerformance_General_IPSniffing_Mode_None {
            get {
                return ResourceManager.GetString("Settings_NetworkPerformance_General_IPSniffing_Mode_None", resourceCulture);
            }
        }
        
        internal static string Settings_NetworkPerformance_General_IPSniffing_Mode_Optimized {
            get {
                return ResourceManager.GetString("Settings_NetworkPerformance_General_IPSniffing_Mode_Optimized", resourceCulture);
            }
        }
        
        internal static string SpecifiedDirectorySeparator {
            get {
                return ResourceManager.GetString("SpecifiedDirectorySeparator", resourceCulture);
            }
        }
        
        internal static string SpecifiedProtocolName {
            get {
                return ResourceManager.GetString("SpecifiedProtocolName", resourceCulture);
            }
        }
        
        internal static string SpecifiedProtocolOfHttpDirectorySeparator {
            get {
                return ResourceManager.GetString("SpecifiedProtocolOfHttpDirectorySeparator", resourceCulture);
            }
        }
        
        internal static string strCodecRateEvrcBDisplayName {
            get {
                return ResourceManager.GetString("strCodecRateEvrcBDisplayName", resourceCulture);
            }
        }
        
        internal static string strCodecRateNarrowbandDisplayName {
            get {
                return ResourceManager.GetString("strCodecRateNarrowbandDisplayName", resourceCulture);
            }
        }
        
        internal static string strCodecRateWideBandDisplayName {
            get {
                return ResourceManager.GetString("strCodecRateWideBandDisplayName", resourceCulture);
            }
        }
        
        internal static string strCodingAlgorithmDisplayName {
            get {
                return ResourceManager.GetString("strCodingAlgorithmDisplayName", resourceCulture);
            }
        }
        
        internal static string strDefaultExecuterLabel {
            get {
                return ResourceManager.GetString("strDefaultExecuterLabel", resourceCulture);
            }
        }
        
        internal static string StringCallTypeDescription {
            get {
                return ResourceManager.GetString("StringCallTypeDescription", resourceCulture);
            }
        }
        
        internal static string StringCallTypeDisplayName {
            get {
                return ResourceManager.GetString("StringCallTypeDisplayName", resourceCulture);
            }
        }
        
        internal static string StringExceptionBadUDPTransferDirection {
            get {
                return ResourceManager.GetString("StringExceptionBadUDPTransferDirection", resourceCulture);
            }
        }
        
        internal static string StringExceptionContentNull {
            get {
                return ResourceManager.GetString("StringExceptionContentNull", resourceCulture);
            }
        }
        
        internal static string StringExceptionParameterUdpTransferReceiveNull {
            get {
                return ResourceManager.GetString("StringExceptionParameterUdpTransferReceiveNull", resourceCulture);
            }
        }
        
        internal static string StringExceptionParameterUdpTransferSendNull {
            get {
                return ResourceManager.GetString("StringExceptionParameterUdpTransferSendNull", resourceCulture);
            }
        }
        
        internal static string StringExceptionUriNull {
            get {
                return ResourceManager.GetString("StringExceptionUriNull", resourceCulture);
            }
        }
        
        internal static string StringFullDuplexNotAllowedInAutomaticMode {
            get {
                return ResourceManager.GetString("StringFullDuplexNotAllowedInAutomaticMode", resourceCulture);
            }
        }
        
        internal static string StringNotAllowedWalshCodeLength {
            get {
                return ResourceManager.GetString("StringNotAllowedWalshCodeLength", resourceCulture);
            }
        }
        
        internal static string strSAVormData {
            get {
                return ResourceManager.GetString("strSAVormData", resourceCulture);
            }
        }
        
        internal static string strTelephoneNumberDisplayName {
            get {
                return ResourceManager.GetString("strTelephoneNumberDisplayName", resourceCulture);
            }
        }
        
        internal static string strTelephoneNumberGetValue {
            get {
                return ResourceManager.GetString("strTelephoneNumberGetValue", resourceCulture);
            }
        }
        
        internal static string strTelephoneNumberXmlDisplayName {
            get {
                return ResourceManager.GetString("strTelephoneNumberXmlDisplayName", resourceCulture);
            }
        }
        
        internal static string TryCreateTemporaryFileFailed {
            get {
                return ResourceManager.GetString("TryCreateTemporaryFileFailed", resourceCulture);
            }
        }
        
        internal static string UriIsNull {
            get {
                return ResourceManager.GetString("UriIsNull", resourceCulture);
            }
        }
        
        internal static string VoIPAudioCallSettings_Codecs_Description {
            get {
                return ResourceManager.GetString("VoIPAudioCallSettings_Codecs_Description", resourceCulture);
            }
        }
        
        internal static string VoIPAudioCallSettings_Codecs_DisplayName {
            get {
                return ResourceManager.GetString("VoIPAudioCallSettings_Codecs_DisplayName", resourceCulture);
            }
        }
        
        internal static string VoIPRateEvrcB_Description {
            get {
                return ResourceManager.GetString("VoIPRateEvrcB_Description", resourceCulture);
            }
        }
        
        internal static string VoIPRateEvrcB_DisplayName {
            get {
                return ResourceManager.GetString("VoIPRateEvrcB_DisplayName", resourceCulture);
            }
        }
        
        internal static string VoIPRateNarrowbandSupport_Description {
            get {
                return ResourceManager.GetString("VoIPRateNarrowbandSupport_Description", resourceCulture);
            }
        }
        
        internal static string VoIPRateNarrowbandSupport_DisplayName {
            get {
                return ResourceManager.GetString("VoIPRateNarrowbandSupport_DisplayName", resourceCulture);
            }
        }
        
        internal static string VoIPRateWideBAndSupport_Description {
            get {
                return ResourceManager.GetString("VoIPRateWideBAndSupport_Description", resourceCulture);
            }
        }
        
        internal static string VoIPRateWideBAndSupport_DisplayName {
            get {
                return ResourceManager.GetString("VoIPRateWideBAndSupport_DisplayName", resourceCulture);
            }
        }
        
        // The name of an argument, as the argument exceptions give it.
        internal static string Argument(string name) {
            return name;
        }
    }
}
