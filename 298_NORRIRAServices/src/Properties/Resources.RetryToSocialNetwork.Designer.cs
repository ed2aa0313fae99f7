namespace NORRIRA.Services.Properties {
    
    
    internal partial class Resources {

        internal static string RetryCountDescription {
            get {
                return ResourceManager.GetString("RetryCountDescription", resourceCulture);
            }
        }

        internal static string RetryCountDisplayName {
            get {
                return ResourceManager.GetString("RetryCountDisplayName", resourceCulture);
            }
        }

        internal static string RetryIntervalDescription {
            get {
                return ResourceManager.GetString("RetryIntervalDescription", resourceCulture);
            }
        }

        internal static string RetryIntervalDisplayName {
            get {
                return ResourceManager.GetString("RetryIntervalDisplayName", resourceCulture);
            }
        }

        internal static string RssiScanServiceDescription {
            get {
                return ResourceManager.GetString("RssiScanServiceDescription", resourceCulture);
            }
        }

        internal static string RtpDescription {
            get {
                return ResourceManager.GetString("RtpDescription", resourceCulture);
            }
        }

        internal static string RtpDisplayName {
            get {
                return ResourceManager.GetString("RtpDisplayName", resourceCulture);
            }
        }

        internal static string RtspDescription {
            get {
                return ResourceManager.GetString("RtspDescription", resourceCulture);
            }
        }

        internal static string RtspDisplayName {
            get {
                return ResourceManager.GetString("RtspDisplayName", resourceCulture);
            }
        }

        internal static string Sid {
            get {
                return ResourceManager.GetString("Sid", resourceCulture);
            }
        }

        internal static string SignalScanServiceDescription {
            get {
                return ResourceManager.GetString("SignalScanServiceDescription", resourceCulture);
            }
        }

        internal static string SipRegisterServiceDescription {
            get {
                return ResourceManager.GetString("SipRegisterServiceDescription", resourceCulture);
            }
        }

        internal static string SipUnregisterServiceDescription {
            get {
                return ResourceManager.GetString("SipUnregisterServiceDescription", resourceCulture);
            }
        }

        internal static string SmsReceiveInactivityTimeoutDescription {
            get {
                return ResourceManager.GetString("SmsReceiveInactivityTimeoutDescription", resourceCulture);
            }
        }

        internal static string SmsReceiveInactivityTimeoutDisplayName {
            get {
                return ResourceManager.GetString("SmsReceiveInactivityTimeoutDisplayName", resourceCulture);
            }
        }

        internal static string SmsReceiveMatchPatternDescription {
            get {
                return ResourceManager.GetString("SmsReceiveMatchPatternDescription", resourceCulture);
            }
        }

        internal static string SmsReceiveMatchPatternDisplayName {
            get {
                return ResourceManager.GetString("SmsReceiveMatchPatternDisplayName", resourceCulture);
            }
        }

        internal static string SmsReceiveMatchTypeDescription {
            get {
                return ResourceManager.GetString("SmsReceiveMatchTypeDescription", resourceCulture);
            }
        }

        internal static string SmsReceiveMatchTypeDisplayName {
            get {
                return ResourceManager.GetString("SmsReceiveMatchTypeDisplayName", resourceCulture);
            }
        }

        internal static string SmsReceiveSearchMessagesInMobileDescription {
            get {
                return ResourceManager.GetString("SmsReceiveSearchMessagesInMobileDescription", resourceCulture);
            }
        }

        internal static string SmsReceiveSearchMessagesInMobileDisplayName {
            get {
                return ResourceManager.GetString("SmsReceiveSearchMessagesInMobileDisplayName", resourceCulture);
            }
        }

        internal static string SmsReceiveServiceDescription {
            get {
                return ResourceManager.GetString("SmsReceiveServiceDescription", resourceCulture);
            }
        }

        internal static string SmsSendDeliveryReportTimeoutDescription {
            get {
                return ResourceManager.GetString("SmsSendDeliveryReportTimeoutDescription", resourceCulture);
            }
        }

        internal static string SmsSendDeliveryReportTimeoutDisplayName {
            get {
                return ResourceManager.GetString("SmsSendDeliveryReportTimeoutDisplayName", resourceCulture);
            }
        }

        internal static string SmsSendMessageDescription {
            get {
                return ResourceManager.GetString("SmsSendMessageDescription", resourceCulture);
            }
        }

        internal static string SmsSendMessageDisplayName {
            get {
                return ResourceManager.GetString("SmsSendMessageDisplayName", resourceCulture);
            }
        }

        internal static string SmsSendOverrideSmsCentreDescription {
            get {
                return ResourceManager.GetString("SmsSendOverrideSmsCentreDescription", resourceCulture);
            }
        }

        internal static string SmsSendOverrideSmsCentreDisplayName {
            get {
                return ResourceManager.GetString("SmsSendOverrideSmsCentreDisplayName", resourceCulture);
            }
        }

        internal static string SmsSendReceiverDescription {
            get {
                return ResourceManager.GetString("SmsSendReceiverDescription", resourceCulture);
            }
        }

        internal static string SmsSendReceiverDisplayName {
            get {
                return ResourceManager.GetString("SmsSendReceiverDisplayName", resourceCulture);
            }
        }

        internal static string SmsSendRequestDeliveryReportDescription {
            get {
                return ResourceManager.GetString("SmsSendRequestDeliveryReportDescription", resourceCulture);
            }
        }

        internal static string SmsSendRequestDeliveryReportDisplayName {
            get {
                return ResourceManager.GetString("SmsSendRequestDeliveryReportDisplayName", resourceCulture);
            }
        }

        internal static string SmsSendServiceDescription {
            get {
                return ResourceManager.GetString("SmsSendServiceDescription", resourceCulture);
            }
        }

        internal static string SmsSendSmsCentreDescription {
            get {
                return ResourceManager.GetString("SmsSendSmsCentreDescription", resourceCulture);
            }
        }

        internal static string SmsSendSmsCentreDisplayName {
            get {
                return ResourceManager.GetString("SmsSendSmsCentreDisplayName", resourceCulture);
            }
        }

        internal static string SocialNetworkBehaviorTypeDescription {
            get {
                return ResourceManager.GetString("SocialNetworkBehaviorTypeDescription", resourceCulture);
            }
        }

        internal static string SocialNetworkBehaviorTypeDisplayName {
            get {
                return ResourceManager.GetString("SocialNetworkBehaviorTypeDisplayName", resourceCulture);
            }
        }

        internal static string SocialNetworkBehaviorTypeMaster {
            get {
                return ResourceManager.GetString("SocialNetworkBehaviorTypeMaster", resourceCulture);
            }
        }

        internal static string SocialNetworkBehaviorTypeSlave {
            get {
                return ResourceManager.GetString("SocialNetworkBehaviorTypeSlave", resourceCulture);
            }
        }

        internal static string SocialNetworkCommentStringDescription {
            get {
                return ResourceManager.GetString("SocialNetworkCommentStringDescription", resourceCulture);
            }
        }

        internal static string SocialNetworkCommentStringDisplayName {
            get {
                return ResourceManager.GetString("SocialNetworkCommentStringDisplayName", resourceCulture);
            }
        }

        internal static string SocialNetworkErrorCommentStringDescription {
            get {
                return ResourceManager.GetString("SocialNetworkErrorCommentStringDescription", resourceCulture);
            }
        }

        internal static string SocialNetworkErrorCommentStringDisplayName {
            get {
                return ResourceManager.GetString("SocialNetworkErrorCommentStringDisplayName", resourceCulture);
            }
        }

        internal static string SocialNetworkMaxCycleDescription {
            get {
                return ResourceManager.GetString("SocialNetworkMaxCycleDescription", resourceCulture);
            }
        }

        internal static string SocialNetworkMaxCycleDisplayName {
            get {
                return ResourceManager.GetString("SocialNetworkMaxCycleDisplayName", resourceCulture);
            }
        }

        internal static string SocialNetworkMaxRetriesDescription {
            get {
                return ResourceManager.GetString("SocialNetworkMaxRetriesDescription", resourceCulture);
            }
        }

        internal static string SocialNetworkMaxRetriesDisplayName {
            get {
                return ResourceManager.GetString("SocialNetworkMaxRetriesDisplayName", resourceCulture);
            }
        }

        internal static string SocialNetworkPasswordDescription {
            get {
                return ResourceManager.GetString("SocialNetworkPasswordDescription", resourceCulture);
            }
        }

        internal static string SocialNetworkPasswordDisplayName {
            get {
                return ResourceManager.GetString("SocialNetworkPasswordDisplayName", resourceCulture);
            }
        }

        internal static string SocialNetworkProxyAddressDescription {
            get {
                return ResourceManager.GetString("SocialNetworkProxyAddressDescription", resourceCulture);
            }
        }

        internal static string SocialNetworkProxyAddressDisplayName {
            get {
                return ResourceManager.GetString("SocialNetworkProxyAddressDisplayName", resourceCulture);
            }
        }

        internal static string SocialNetworkProxyPortDescription {
            get {
                return ResourceManager.GetString("SocialNetworkProxyPortDescription", resourceCulture);
            }
        }

        internal static string SocialNetworkProxyPortDisplayName {
            get {
                return ResourceManager.GetString("SocialNetworkProxyPortDisplayName", resourceCulture);
            }
        }

        internal static string SocialNetworkServiceDescription {
            get {
                return ResourceManager.GetString("SocialNetworkServiceDescription", resourceCulture);
            }
        }

        internal static string SocialNetworkShareStatusStringDescription {
            get {
                return ResourceManager.GetString("SocialNetworkShareStatusStringDescription", resourceCulture);
            }
        }
    }
}
