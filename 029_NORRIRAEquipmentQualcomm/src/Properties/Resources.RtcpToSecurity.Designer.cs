#pragma warning disable 1591

namespace NORRIRA.Equipment.Qualcomm.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtcpPacketDescription {
            get {
                return ResourceManager.GetString("RtcpPacketDescription", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtcpPacketName {
            get {
                return ResourceManager.GetString("RtcpPacketName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtcpReceiverReportName {
            get {
                return ResourceManager.GetString("RtcpReceiverReportName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtcpSenderReportName {
            get {
                return ResourceManager.GetString("RtcpSenderReportName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtpAudioSampleName {
            get {
                return ResourceManager.GetString("RtpAudioSampleName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtpHeaderName {
            get {
                return ResourceManager.GetString("RtpHeaderName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtpPacketLossDescription {
            get {
                return ResourceManager.GetString("RtpPacketLossDescription", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtpPacketLossName {
            get {
                return ResourceManager.GetString("RtpPacketLossName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtpPacketName {
            get {
                return ResourceManager.GetString("RtpPacketName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtpSnAndPayloadLogPacketDescription {
            get {
                return ResourceManager.GetString("RtpSnAndPayloadLogPacketDescription", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtpSnAndPayloadLogPacketName {
            get {
                return ResourceManager.GetString("RtpSnAndPayloadLogPacketName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtpStatisticsName {
            get {
                return ResourceManager.GetString("RtpStatisticsName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtpVideoSampleName {
            get {
                return ResourceManager.GetString("RtpVideoSampleName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspClientResponseName {
            get {
                return ResourceManager.GetString("RtspClientResponseName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspDescribeRequestName {
            get {
                return ResourceManager.GetString("RtspDescribeRequestName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspGetParameterRequestName {
            get {
                return ResourceManager.GetString("RtspGetParameterRequestName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspOptionsRequestName {
            get {
                return ResourceManager.GetString("RtspOptionsRequestName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspPauseRequestName {
            get {
                return ResourceManager.GetString("RtspPauseRequestName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspPlayRequestName {
            get {
                return ResourceManager.GetString("RtspPlayRequestName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspServerResponseName {
            get {
                return ResourceManager.GetString("RtspServerResponseName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspSetParameterRequestName {
            get {
                return ResourceManager.GetString("RtspSetParameterRequestName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspSetupRequestName {
            get {
                return ResourceManager.GetString("RtspSetupRequestName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RtspTeardownRequestName {
            get {
                return ResourceManager.GetString("RtspTeardownRequestName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string RXVocoderPCMPacketName {
            get {
                return ResourceManager.GetString("RXVocoderPCMPacketName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SdpFileName {
            get {
                return ResourceManager.GetString("SdpFileName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string Searcher4AfltName {
            get {
                return ResourceManager.GetString("Searcher4AfltName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string Searcher4evDo1xName {
            get {
                return ResourceManager.GetString("Searcher4evDo1xName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SearcherAndFingerDescription {
            get {
                return ResourceManager.GetString("SearcherAndFingerDescription", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SearcherAndFingerDisplayName {
            get {
                return ResourceManager.GetString("SearcherAndFingerDisplayName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SearcherAndFingerInfoVer2Description {
            get {
                return ResourceManager.GetString("SearcherAndFingerInfoVer2Description", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SearcherAndFingerInfoVer2DisplayName {
            get {
                return ResourceManager.GetString("SearcherAndFingerInfoVer2DisplayName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SearcherAndFingerInfoVer2Name {
            get {
                return ResourceManager.GetString("SearcherAndFingerInfoVer2Name", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SearcherAndFingerName {
            get {
                return ResourceManager.GetString("SearcherAndFingerName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityEncodingOperationArc4StatisticsName {
            get {
                return ResourceManager.GetString("SecurityEncodingOperationArc4StatisticsName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityEncodingOperationCiphertextName {
            get {
                return ResourceManager.GetString("SecurityEncodingOperationCiphertextName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityEncodingOperationDestinationStatisticsName {
            get {
                return ResourceManager.GetString("SecurityEncodingOperationDestinationStatisticsName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityEncodingOperationMessageAuthenticationCodeName {
            get {
                return ResourceManager.GetString("SecurityEncodingOperationMessageAuthenticationCodeName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityEncodingOperationPlaintextName {
            get {
                return ResourceManager.GetString("SecurityEncodingOperationPlaintextName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityEncodingStatisticsName {
            get {
                return ResourceManager.GetString("SecurityEncodingStatisticsName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityHashingOperationHashName {
            get {
                return ResourceManager.GetString("SecurityHashingOperationHashName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityHashingOperationInputName {
            get {
                return ResourceManager.GetString("SecurityHashingOperationInputName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityHashingStatisticsName {
            get {
                return ResourceManager.GetString("SecurityHashingStatisticsName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityPkxMmOperationName {
            get {
                return ResourceManager.GetString("SecurityPkxMmOperationName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecurityPkxMmStatisticsName {
            get {
                return ResourceManager.GetString("SecurityPkxMmStatisticsName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerAlertProtocolAlertName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerAlertProtocolAlertName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerCipherspecProtocolChangeName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerCipherspecProtocolChangeName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerHandshakeProtocolClientDhKeyExchangeName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolClientDhKeyExchangeName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerHandshakeProtocolClientFinishedName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolClientFinishedName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerHandshakeProtocolClientHelloName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolClientHelloName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerHandshakeProtocolClientRsaKeyExchangeName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolClientRsaKeyExchangeName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerHandshakeProtocolHelloRequestName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolHelloRequestName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerHandshakeProtocolServerDhkeyExchangeName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolServerDhkeyExchangeName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerHandshakeProtocolServerFinishedName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolServerFinishedName", resourceCulture);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        internal static string SecuritySecureSocketsLayerHandshakeProtocolServerhelloDoneName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolServerhelloDoneName", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
