#pragma warning disable 1591

namespace NORRIRA.Services.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        ///   Returns the email account display name for receiver node.
        /// </summary>
        internal static string EmailReceiveEmailDisplayName {
            get {
                return ResourceManager.GetString("EmailReceiveEmailDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email account description for receiver node.
        /// </summary>
        internal static string EmailReceiveLabelDescription {
            get {
                return ResourceManager.GetString("EmailReceiveLabelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email account label for receiver node.
        /// </summary>
        internal static string EmailReceiveLabelDisplayName {
            get {
                return ResourceManager.GetString("EmailReceiveLabelDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the account password description for receiver node.
        /// </summary>
        internal static string EmailReceivePasswordDescription {
            get {
                return ResourceManager.GetString("EmailReceivePasswordDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the account password display name for receiver node.
        /// </summary>
        internal static string EmailReceivePasswordDisplayName {
            get {
                return ResourceManager.GetString("EmailReceivePasswordDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the server address description for receiver node.
        /// </summary>
        internal static string EmailReceiveServerAddressDescription {
            get {
                return ResourceManager.GetString("EmailReceiveServerAddressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the server address display name for receiver node.
        /// </summary>
        internal static string EmailReceiveServerAddressDisplayName {
            get {
                return ResourceManager.GetString("EmailReceiveServerAddressDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the server port description for receiver node.
        /// </summary>
        internal static string EmailReceiveServerPortDescription {
            get {
                return ResourceManager.GetString("EmailReceiveServerPortDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the server port display name for receiver node.
        /// </summary>
        internal static string EmailReceiveServerPortDisplayName {
            get {
                return ResourceManager.GetString("EmailReceiveServerPortDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email service description for receiver node.
        /// </summary>
        internal static string EmailReceiveServiceDescription {
            get {
                return ResourceManager.GetString("EmailReceiveServiceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the account user description for receiver node.
        /// </summary>
        internal static string EmailReceiveUserDescription {
            get {
                return ResourceManager.GetString("EmailReceiveUserDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the account user display name for receiver node.
        /// </summary>
        internal static string EmailReceiveUserDisplayName {
            get {
                return ResourceManager.GetString("EmailReceiveUserDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email Security type description for receiver email.
        /// </summary>
        internal static string EmailSecurityDescription {
            get {
                return ResourceManager.GetString("EmailSecurityDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email Security type display name for receiver email.
        /// </summary>
        internal static string EmailSecurityDisplayName {
            get {
                return ResourceManager.GetString("EmailSecurityDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email attachment description for sender email node.
        /// </summary>
        internal static string EmailSendAttachmentDescription {
            get {
                return ResourceManager.GetString("EmailSendAttachmentDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email attachment display name for sender email node.
        /// </summary>
        internal static string EmailSendAttachmentDisplayName {
            get {
                return ResourceManager.GetString("EmailSendAttachmentDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email body file description for sender email node.
        /// </summary>
        internal static string EmailSendBodyTextFileDescription {
            get {
                return ResourceManager.GetString("EmailSendBodyTextFileDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email body file display name for sender email node.
        /// </summary>
        internal static string EmailSendBodyTextFileDisplayName {
            get {
                return ResourceManager.GetString("EmailSendBodyTextFileDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email from description for sender email node.
        /// </summary>
        internal static string EmailSendFromDescription {
            get {
                return ResourceManager.GetString("EmailSendFromDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email from display name for sender email node.
        /// </summary>
        internal static string EmailSendFromDisplayName {
            get {
                return ResourceManager.GetString("EmailSendFromDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the user password description for sender email node.
        /// </summary>
        internal static string EmailSendPasswordDescription {
            get {
                return ResourceManager.GetString("EmailSendPasswordDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the user password display name for sender email node.
        /// </summary>
        internal static string EmailSendPasswordDisplayName {
            get {
                return ResourceManager.GetString("EmailSendPasswordDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the send server address description for sender email node.
        /// </summary>
        internal static string EmailSendServerAddressDescription {
            get {
                return ResourceManager.GetString("EmailSendServerAddressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the server Address display name for sender email node.
        /// </summary>
        internal static string EmailSendServerAddressDisplayName {
            get {
                return ResourceManager.GetString("EmailSendServerAddressDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the server port number description for sender email node.
        /// </summary>
        internal static string EmailSendServerPortDescription {
            get {
                return ResourceManager.GetString("EmailSendServerPortDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the server port number display name for sender email node.
        /// </summary>
        internal static string EmailSendServerPortDisplayName {
            get {
                return ResourceManager.GetString("EmailSendServerPortDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email service description for sender email node.
        /// </summary>
        internal static string EmailSendServiceDescription {
            get {
                return ResourceManager.GetString("EmailSendServiceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email subject description for sender email node.
        /// </summary>
        internal static string EmailSendSubjectDescription {
            get {
                return ResourceManager.GetString("EmailSendSubjectDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email subject display name for sender email node.
        /// </summary>
        internal static string EmailSendSubjectDisplayName {
            get {
                return ResourceManager.GetString("EmailSendSubjectDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the send to address description for sender email node.
        /// </summary>
        internal static string EmailSendToDescription {
            get {
                return ResourceManager.GetString("EmailSendToDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the email to address display name for sender email node.
        /// </summary>
        internal static string EmailSendToDisplayName {
            get {
                return ResourceManager.GetString("EmailSendToDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the user name description for sender email node.
        /// </summary>
        internal static string EmailSendUserDescription {
            get {
                return ResourceManager.GetString("EmailSendUserDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the user name display name for sender email node.
        /// </summary>
        internal static string EmailSendUserDisplayName {
            get {
                return ResourceManager.GetString("EmailSendUserDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the power scan only service description.
        /// </summary>
        internal static string EnhancedPowerScanServiceDescription {
            get {
                return ResourceManager.GetString("EnhancedPowerScanServiceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uses public key authentication.
        /// </summary>
        internal static string EnumAuthenticationTypePublicKey {
            get {
                return ResourceManager.GetString("EnumAuthenticationTypePublicKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uses user name and password authentication.
        /// </summary>
        internal static string EnumAuthenticationTypeUsernameAndPassword {
            get {
                return ResourceManager.GetString("EnumAuthenticationTypeUsernameAndPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSH2 client.
        /// </summary>
        internal static string EnumConnectionClientSSH2 {
            get {
                return ResourceManager.GetString("EnumConnectionClientSSH2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telnet client.
        /// </summary>
        internal static string EnumConnectionClientTelnet {
            get {
                return ResourceManager.GetString("EnumConnectionClientTelnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection less mode.
        /// </summary>
        internal static string EnumConnectionModeCL {
            get {
                return ResourceManager.GetString("EnumConnectionModeCL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection oriented mode.
        /// </summary>
        internal static string EnumConnectionModeCO {
            get {
                return ResourceManager.GetString("EnumConnectionModeCO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Profiling HTTP mode.
        /// </summary>
        internal static string EnumConnectionModeWpHttp {
            get {
                return ResourceManager.GetString("EnumConnectionModeWpHttp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free audio channel 1.
        /// </summary>
        internal static string EnumDspFreeAudioChannel1 {
            get {
                return ResourceManager.GetString("EnumDspFreeAudioChannel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free audio channel 2.
        /// </summary>
        internal static string EnumDspFreeAudioChannel2 {
            get {
                return ResourceManager.GetString("EnumDspFreeAudioChannel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free audio channel 3.
        /// </summary>
        internal static string EnumDspFreeAudioChannel3 {
            get {
                return ResourceManager.GetString("EnumDspFreeAudioChannel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free audio channel 4.
        /// </summary>
        internal static string EnumDspFreeAudioChannel4 {
            get {
                return ResourceManager.GetString("EnumDspFreeAudioChannel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string EnumEmailSecurityNone {
            get {
                return ResourceManager.GetString("EnumEmailSecurityNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use SSL.
        /// </summary>
        internal static string EnumEmailSecurityUseSsl {
            get {
                return ResourceManager.GetString("EnumEmailSecurityUseSsl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Start TLS.
        /// </summary>
        internal static string EnumEmailSecurityUseStartTls {
            get {
                return ResourceManager.GetString("EnumEmailSecurityUseStartTls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  iPerf2.
        /// </summary>
        internal static string EnumIPerf2 {
            get {
                return ResourceManager.GetString("EnumIPerf2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  iPerf3.
        /// </summary>
        internal static string EnumIPerf3 {
            get {
                return ResourceManager.GetString("EnumIPerf3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ACU-R2 ping test.
        /// </summary>
        internal static string EnumM2MMeasTypeAcuR2 {
            get {
                return ResourceManager.GetString("EnumM2MMeasTypeAcuR2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terratec ping test.
        /// </summary>
        internal static string EnumM2MMeasTypeTerratec {
            get {
                return ResourceManager.GetString("EnumM2MMeasTypeTerratec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live.
        /// </summary>
        internal static string EnumMeasurementModeLive {
            get {
                return ResourceManager.GetString("EnumMeasurementModeLive", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Normal.
        /// </summary>
        internal static string EnumMeasurementModeNormal {
            get {
                return ResourceManager.GetString("EnumMeasurementModeNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection less.
        /// </summary>
        internal static string EnumNetworkBandwidthConnectionTypeConnectionLess {
            get {
                return ResourceManager.GetString("EnumNetworkBandwidthConnectionTypeConnectionLess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TELNET/SSH2.
        /// </summary>
        internal static string EnumNetworkBandwidthConnectionTypeTelnetSsh2 {
            get {
                return ResourceManager.GetString("EnumNetworkBandwidthConnectionTypeTelnetSsh2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile to FIX (M2F) test.
        /// </summary>
        internal static string EnumPesqMeasTypeM2F {
            get {
                return ResourceManager.GetString("EnumPesqMeasTypeM2F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile to Mobile (M2M) test.
        /// </summary>
        internal static string EnumPesqMeasTypeM2M {
            get {
                return ResourceManager.GetString("EnumPesqMeasTypeM2M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile to Remote Unit (M2RU) test.
        /// </summary>
        internal static string EnumPesqMeasTypeMRU {
            get {
                return ResourceManager.GetString("EnumPesqMeasTypeMRU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear devices messages.
        /// </summary>
        internal static string EnumSmsReceiveModeClearMessagesInMobile {
            get {
                return ResourceManager.GetString("EnumSmsReceiveModeClearMessagesInMobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device and Radio.
        /// </summary>
        internal static string EnumSmsReceiveModeDeviceAndRadio {
            get {
                return ResourceManager.GetString("EnumSmsReceiveModeDeviceAndRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        internal static string EnumSmsReceiveModeDeviceOnly {
            get {
                return ResourceManager.GetString("EnumSmsReceiveModeDeviceOnly", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
