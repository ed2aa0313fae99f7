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
        
        internal static string AbortIPSniffStart {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AbortIPSniffStart", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AbortIPSniffStop {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AbortIPSniffStop", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AcquiredDeviceAddress {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AcquiredDeviceAddress", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AdapterEnabledIpAddress {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AdapterEnabledIpAddress", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AdapterNoIpAddresses {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AdapterNoIpAddresses", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AddDefaultRoute {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AddDefaultRoute", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AppDomainCreateInstanceSocialNetworkDownloader {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AppDomainCreateInstanceSocialNetworkDownloader", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AppDomainCreateInstanceSocialNetworkWeiboApi {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AppDomainCreateInstanceSocialNetworkWeiboApi", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AppDomainCreated {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AppDomainCreated", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AppDomainUnload {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AppDomainUnload", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string AppDomainUnloadFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("AppDomainUnloadFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string BindingIP {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("BindingIP", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string CannotOpenPort {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("CannotOpenPort", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string CannotSendSms {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("CannotSendSms", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string CommaSeparator {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("CommaSeparator", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string CouldNotReleaseDhcp {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("CouldNotReleaseDhcp", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DataTransferCompleted {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DataTransferCompleted", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DatangRasNetworkConnectExecuterGotResponse {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DatangRasNetworkConnectExecuterGotResponse", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DatangRasNetworkConnectExecuterStartDone {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DatangRasNetworkConnectExecuterStartDone", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DefaultRouteOverwritten {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DefaultRouteOverwritten", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevCon {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevCon", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevCon64 {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevCon64", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevConDisable {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevConDisable", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevConEnable {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevConEnable", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevConNIC {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevConNIC", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevConNetworkApplicationNotFound {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevConNetworkApplicationNotFound", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevConNetworkConnectIsExecuting {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevConNetworkConnectIsExecuting", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevConNetworkCreatingProcess {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevConNetworkCreatingProcess", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevConNetworkIsDoneWithExec {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevConNetworkIsDoneWithExec", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevConNetworkOSis32Bit {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevConNetworkOSis32Bit", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DevConNetworkOSis64Bit {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DevConNetworkOSis64Bit", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DeviceNameUpdated {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DeviceNameUpdated", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DisconnectBaseTechnology {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DisconnectBaseTechnology", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DisconnectSessionResult {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DisconnectSessionResult", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DisconnectingFromDevice {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DisconnectingFromDevice", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DnsServerOnInterfaceWillBeUsed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DnsServerOnInterfaceWillBeUsed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string DnsServersOnInterface {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("DnsServersOnInterface", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ErrorGenericFormat {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ErrorGenericFormat", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ErrorHandlingIpChangedEvent {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ErrorHandlingIpChangedEvent", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ErrorHandlingNetworkAddressChangedEvent {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ErrorHandlingNetworkAddressChangedEvent", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ErrorOpenDataStreamOnServer {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ErrorOpenDataStreamOnServer", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ErrorPresentDataConnection {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ErrorPresentDataConnection", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ErrorWhileTearingDownChannel {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ErrorWhileTearingDownChannel", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string EthernetLeaseReleased {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("EthernetLeaseReleased", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string EthernetReleaseLease {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("EthernetReleaseLease", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string Ethernet_CouldNotDisconnect {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("Ethernet_CouldNotDisconnect", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string Ethernet_Failed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("Ethernet_Failed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ExceptionOccured {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ExceptionOccured", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FailedToFoundExpectedSms {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FailedToFoundExpectedSms", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FtpDownloadSettingsArgumentName {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FtpDownloadSettingsArgumentName", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FtpDownloadSettingsArgumentNullMessage {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FtpDownloadSettingsArgumentNullMessage", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string FtpDownloadSettingsTitle {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("FtpDownloadSettingsTitle", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string InfoWaitingTimeout {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("InfoWaitingTimeout", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string InstanceNotActivated {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("InstanceNotActivated", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string InternalEquipmentError {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("InternalEquipmentError", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string InvariantHttpWebRequestFactoryNull {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("InvariantHttpWebRequestFactoryNull", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string IpSniffFilterUsed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("IpSniffFilterUsed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string Key {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("Key", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string License {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("License", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string LocalIPAddressOnInterface {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("LocalIPAddressOnInterface", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string LogEndingFtpDownload {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("LogEndingFtpDownload", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string LogEndingFtpUpload {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("LogEndingFtpUpload", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string LogStartingFtpDownload {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("LogStartingFtpDownload", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string LogStartingFtpUpload {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("LogStartingFtpUpload", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MAX_ACTIVE_PDP_CONTEXTS {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MAX_ACTIVE_PDP_CONTEXTS", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MediatorAddRoute {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MediatorAddRoute", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MediatorDeleteRoute {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MediatorDeleteRoute", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MediatorFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MediatorFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MediatorRegisterPorts {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MediatorRegisterPorts", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MediatorUnregisterPorts {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MediatorUnregisterPorts", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MessageNotSupported {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MessageNotSupported", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MissingServiceExecutable {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MissingServiceExecutable", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string MobileBroadbandDataNotConnected {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("MobileBroadbandDataNotConnected", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NDIS_CONNECTED {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NDIS_CONNECTED", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NETWORK_CONNECT_ALREADY_CONNECTED {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NETWORK_CONNECT_ALREADY_CONNECTED", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NETWORK_CONNECT_AT_EXECUTE_MOBILE_BB_NO_INTERFACE_FOUND {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NETWORK_CONNECT_AT_EXECUTE_MOBILE_BB_NO_INTERFACE_FOUND", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NETWORK_CONNECT_DATA_AT_SERIAL_PORT_NOT_CONNECTED_FORMAT {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NETWORK_CONNECT_DATA_AT_SERIAL_PORT_NOT_CONNECTED_FORMAT", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkAdapterStatus {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkAdapterStatus", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthExecutorSessionDownloadAndUploadKey {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwidthExecutorSessionDownloadAndUploadKey", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthExecutorSessionDownloadKey {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwidthExecutorSessionDownloadKey", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthExecutorSessionProgramFailedToGetValidResult {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwidthExecutorSessionProgramFailedToGetValidResult", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthExecutorSessionServerReportIsMissing {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwidthExecutorSessionServerReportIsMissing", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthExecutorSessionUploadKey {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwidthExecutorSessionUploadKey", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwithSessionProgram {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwithSessionProgram", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkBandwithSessionProgramIperf3 {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkBandwithSessionProgramIperf3", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NetworkExceptionDetails {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NetworkExceptionDetails", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NoNetworkInterfaceFound {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NoNetworkInterfaceFound", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NonNullString {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NonNullString", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NotPaired {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NotPaired", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NotValidData {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NotValidData", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string NullString {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("NullString", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ONLY_SINGLE_DATA_SESSION_ALLOWED {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ONLY_SINGLE_DATA_SESSION_ALLOWED", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string PopSettingsTitle {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("PopSettingsTitle", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string PortSupervisorMissing {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("PortSupervisorMissing", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string PostSettingsTitle {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("PostSettingsTitle", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string Quote {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("Quote", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string RadioOnlySmsExecuter {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("RadioOnlySmsExecuter", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string RasConnectionStatePaused {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("RasConnectionStatePaused", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ResolveUsingDnsServers {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ResolveUsingDnsServers", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ResolvedWithDnsServers {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ResolvedWithDnsServers", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string ReturnDisconnectSessionResult {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("ReturnDisconnectSessionResult", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SckmfTimeout {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SckmfTimeout", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsClearInbox {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsClearInbox", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsExecuterNotConnected {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsExecuterNotConnected", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsGettingSmsCentreFailed {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsGettingSmsCentreFailed", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsLibError {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsLibError", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SmsSendCauseEquipmentFailure {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SmsSendCauseEquipmentFailure", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SocialNetworkAppDomainName {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SocialNetworkAppDomainName", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SocialNetworkWeiboException {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SocialNetworkWeiboException", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string SocialnetworkDownloaderBeginDownload {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("SocialnetworkDownloaderBeginDownload", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogMonitorVideo_Done {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogMonitorVideo_Done", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogMonitorVideo_IncompleteTcpPacket {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogMonitorVideo_IncompleteTcpPacket", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogMonitorVideo_OnStreamingStateChange_CANCEL {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogMonitorVideo_OnStreamingStateChange_CANCEL", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogMonitorVideo_Playback {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogMonitorVideo_Playback", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogMonitorVideo_RefPayload {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogMonitorVideo_RefPayload", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogMonitorVideo_ReferencePayloadNotExist {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogMonitorVideo_ReferencePayloadNotExist", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogMonitorVideo_RemoveIncompleteTcpPacket {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogMonitorVideo_RemoveIncompleteTcpPacket", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogMonitorVideo_RspPacket {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogMonitorVideo_RspPacket", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogMonitorVideo_RspPayloadSize {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogMonitorVideo_RspPayloadSize", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogTryDetectDashStreamingExist {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogTryDetectDashStreamingExist", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogTryParseMetaData_AlternativeDownloadSize {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogTryParseMetaData_AlternativeDownloadSize", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogTryParseMetaData_ClearDownloaded {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogTryParseMetaData_ClearDownloaded", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogTryParseMetaData_Downloaded {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogTryParseMetaData_Downloaded", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogTryParseMetaData_FlvMetadata {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogTryParseMetaData_FlvMetadata", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogTryParseMetaData_Mp4Metadata {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogTryParseMetaData_Mp4Metadata", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_LogTryParseMetaData_UnsupportMetaData {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_LogTryParseMetaData_UnsupportMetaData", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_Trail {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_Trail", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string StreamingVideoMonitor_Trail2 {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("StreamingVideoMonitor_Trail2", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string TitleHttpClientInternetExplorerExecuter {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("TitleHttpClientInternetExplorerExecuter", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string TraceDeleteRemoteFile {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("TraceDeleteRemoteFile", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string TraceStreamingExecuterCreated {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("TraceStreamingExecuterCreated", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string Type {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("Type", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string UnbindingIP {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("UnbindingIP", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string UnexpectedException {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("UnexpectedException", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string UsingNATAlternative {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("UsingNATAlternative", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string WaitingTimeout {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("WaitingTimeout", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string WarningDeleteFile {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("WarningDeleteFile", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string WarningDeleteFileTimeout {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("WarningDeleteFileTimeout", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string XoipMonitorDataSubscriptionOK {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("XoipMonitorDataSubscriptionOK", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
        
        internal static string XoipMonitorDataUnsubscribe {
            get {
                return NORRIRA.Equipment.Data.Properties.Resources.ResourceManager.GetString("XoipMonitorDataUnsubscribe", NORRIRA.Equipment.Data.Properties.Resources.resourceCulture);
            }
        }
    }
}
