namespace NORRIRA.Equipment.Data.Properties {
    using System.Diagnostics;
    using System.Resources;
    using System.Globalization;
    using System.ComponentModel;
    
    
    [DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (NORRIRA.Equipment.Data.Properties.Resources.ReferenceEquals(NORRIRA.Equipment.Data.Properties.Resources.resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Equipment.Data.Properties.Resources", typeof(Resources).Assembly);
                    NORRIRA.Equipment.Data.Properties.Resources.resourceMan = temp;
                }
                return NORRIRA.Equipment.Data.Properties.Resources.resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.resourceCulture;
            }
            set {
                NORRIRA.Equipment.Data.Properties.Resources.resourceCulture = value;
            }
        }
        
        internal static string AccessabilityTimeoutElapsed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AccessabilityTimeoutElapsed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AlreadyConnected {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AlreadyConnected", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string CannotStartIPSniffing {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("CannotStartIPSniffing", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ConnectionTimedOut {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ConnectionTimedOut", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string CreatePhoneBookEntryFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("CreatePhoneBookEntryFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DirectoryNotFound {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DirectoryNotFound", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DisconnectedDuringExecution {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DisconnectedDuringExecution", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DisconnectedWhileConnecting {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DisconnectedWhileConnecting", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DownloadingString {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DownloadingString", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DownloadingStringFormat {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DownloadingStringFormat", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedDifferentProxySetting {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedDifferentProxySetting", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedServiceRunning {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedServiceRunning", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedToConnect {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedToConnect", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedToDecodeWapContent {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedToDecodeWapContent", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedToDisconnect {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedToDisconnect", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedToFindLocationInHeader {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedToFindLocationInHeader", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedToReceiveMMS {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedToReceiveMMS", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedToResolveDomainName {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedToResolveDomainName", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedToSendMMS {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedToSendMMS", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FullDuplexValidation {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FullDuplexValidation", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string IncompatibleLocalAndRemoteAddresses {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("IncompatibleLocalAndRemoteAddresses", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string InvalidExecuterModule {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("InvalidExecuterModule", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string InvalidProxySettings {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("InvalidProxySettings", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string InvalidStreamingConfiguration {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("InvalidStreamingConfiguration", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string IPSnifferFailedToInitialize {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("IPSnifferFailedToInitialize", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string IPSnifferFailedToStart {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("IPSnifferFailedToStart", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string IPSnifferFailedToStop {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("IPSnifferFailedToStop", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string IPSnifferNotRunning {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("IPSnifferNotRunning", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string IpSnifferNotStarted {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("IpSnifferNotStarted", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MissingSSHAssembly {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MissingSSHAssembly", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MmsNotificationCannotStart {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MmsNotificationCannotStart", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MmsNotificationTimeout {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MmsNotificationTimeout", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NdisInterfaceNotConnected {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NdisInterfaceNotConnected", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthFailedToStartIperfProcess {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwidthFailedToStartIperfProcess", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthNoLoginPrompt {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwidthNoLoginPrompt", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthNoPasswordPrompt {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwidthNoPasswordPrompt", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthTelnetSocketNotConnected {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwidthTelnetSocketNotConnected", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkConnectAlreadyExecutedOnOtherMode {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkConnectAlreadyExecutedOnOtherMode", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkConnectModeSupported {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkConnectModeSupported", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkConnectValidationKey {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkConnectValidationKey", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NoDnsServers {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NoDnsServers", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NoEmailMessageOnServer {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NoEmailMessageOnServer", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NoIpAddressAllocated {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NoIpAddressAllocated", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NoIPConnection {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NoIPConnection", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NoMessagesFound {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NoMessagesFound", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NoPhoneNumberSpecified {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NoPhoneNumberSpecified", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NoSftpLicenseAvailable {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NoSftpLicenseAvailable", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NoSshInstallationPresent {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NoSshInstallationPresent", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NotConnectedValiation {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NotConnectedValiation", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NotPreconnected {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NotPreconnected", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NotRegisteredToNetwork {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NotRegisteredToNetwork", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NotSupportedInternetExplorer {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NotSupportedInternetExplorer", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NotSupportedStreamingVideo {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NotSupportedStreamingVideo", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NotValidIpAddress {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NotValidIpAddress", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string OpenSerialPortFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("OpenSerialPortFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string PortInUse {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("PortInUse", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string PrivateIPNotAllowed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("PrivateIPNotAllowed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string PSAttachAtCommandFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("PSAttachAtCommandFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string PSAttachDetachCannotStart {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("PSAttachDetachCannotStart", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string RasDialFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("RasDialFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string RequestQualityOfServiceProfileFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("RequestQualityOfServiceProfileFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string Seconds {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("Seconds", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ServerReturnedHttpStatusCode {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ServerReturnedHttpStatusCode", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ServiceIsBlocked {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ServiceIsBlocked", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SetPdpContextParametersAtCommandFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SetPdpContextParametersAtCommandFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SetPdpContextParametersFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SetPdpContextParametersFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsDeliveryReportReceived {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsDeliveryReportReceived", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsFoundInEquipment {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsFoundInEquipment", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsMaxMessageLength {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsMaxMessageLength", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsPortNotAvailable {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsPortNotAvailable", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsReceived {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsReceived", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsReceiving {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsReceiving", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsSendCdmaFailedCentre {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsSendCdmaFailedCentre", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsSendCdmaFailedDeliveryReport {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsSendCdmaFailedDeliveryReport", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsSending {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsSending", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsSent {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsSent", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsWaitingForDeliveryReport {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsWaitingForDeliveryReport", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SocialNetworkWeiboFailedException {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SocialNetworkWeiboFailedException", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SocialNetworkWeiboFailedMaxTimeout {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SocialNetworkWeiboFailedMaxTimeout", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SocialNetworkWeiboNoSuccessFailure {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SocialNetworkWeiboNoSuccessFailure", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StateDialing {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StateDialing", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StateDialupEntryCreatedUpdated {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StateDialupEntryCreatedUpdated", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StateIPAddressAssigned {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StateIPAddressAssigned", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StateIPSniffingEnabled {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StateIPSniffingEnabled", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StatePacketDataParametersConfigured {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StatePacketDataParametersConfigured", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string TimeoutIn {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("TimeoutIn", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string TraceRouteUnreachable {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("TraceRouteUnreachable", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string UnknownError {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("UnknownError", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipChannelFaultedError {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipChannelFaultedError", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipConnected {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipConnected", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipDisconnected {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipDisconnected", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipIncomming {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipIncomming", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipNoCallToTerminate {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipNoCallToTerminate", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipNoClient {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipNoClient", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipNotAnswer {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipNotAnswer", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipNotConnectedToServer {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipNotConnectedToServer", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipNotInACall {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipNotInACall", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipQualityTerminated {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipQualityTerminated", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipRegistered {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipRegistered", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipSamplePlaybackStarted {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipSamplePlaybackStarted", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipSipError {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipSipError", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string VoipUnregistered {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("VoipUnregistered", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
    }
}
