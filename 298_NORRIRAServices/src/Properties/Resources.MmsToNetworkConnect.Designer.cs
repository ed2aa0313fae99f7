namespace NORRIRA.Services.Properties {
    internal partial class Resources {
        
        internal static string MmsProxyUserNameDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 65042), resourceCulture);
            }
        }
        
        internal static string MmsProxyUserNameDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 6859), resourceCulture);
            }
        }
        
        internal static string MmsReceiveConcreteServiceDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 11403), resourceCulture);
            }
        }
        
        internal static string MmsReceiveNotificationMatchFromDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 59105), resourceCulture);
            }
        }
        
        internal static string MmsReceiveNotificationMatchFromDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 2646), resourceCulture);
            }
        }
        
        internal static string MmsReceiveNotificationMatchSubjectDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 53127), resourceCulture);
            }
        }
        
        internal static string MmsReceiveNotificationMatchSubjectDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 56276), resourceCulture);
            }
        }
        
        internal static string MmsReceiveNotificationMatchTransactionIdDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 47004), resourceCulture);
            }
        }
        
        internal static string MmsReceiveNotificationMatchTransactionIdDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 27813), resourceCulture);
            }
        }
        
        internal static string MmsReceiveServiceDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 38780), resourceCulture);
            }
        }
        
        internal static string MmsSendServiceDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 36089), resourceCulture);
            }
        }
        
        internal static string MmsSubjectDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 41346), resourceCulture);
            }
        }
        
        internal static string MmsSubjectDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 65330), resourceCulture);
            }
        }
        
        internal static string MmsToSendDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 21508), resourceCulture);
            }
        }
        
        internal static string MmsToSendDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 10425), resourceCulture);
            }
        }
        
        internal static string MosLimitDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 37605), resourceCulture);
            }
        }
        
        internal static string MosLimitDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 47226), resourceCulture);
            }
        }
        
        internal static string Nb10p2 {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 19603), resourceCulture);
            }
        }
        
        internal static string Nb12p2 {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 44385), resourceCulture);
            }
        }
        
        internal static string Nb4p75 {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 9407), resourceCulture);
            }
        }
        
        internal static string Nb5p15 {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 32076), resourceCulture);
            }
        }
        
        internal static string Nb5p90 {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 16736), resourceCulture);
            }
        }
        
        internal static string Nb6p70 {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 19149), resourceCulture);
            }
        }
        
        internal static string Nb7p40 {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 59932), resourceCulture);
            }
        }
        
        internal static string Nb7p95 {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 42265), resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthCategoryTCP {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 46317), resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthCategoryUDP {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 40499), resourceCulture);
            }
        }
        
        internal static string NetworkBandwidthDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 36847), resourceCulture);
            }
        }
        
        internal static string NetworkConnectApnDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 23047), resourceCulture);
            }
        }
        
        internal static string NetworkConnectApnDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 39518), resourceCulture);
            }
        }
        
        internal static string NetworkConnectCategory {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 49213), resourceCulture);
            }
        }
        
        internal static string NetworkConnectCidDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 13906), resourceCulture);
            }
        }
        
        internal static string NetworkConnectCidDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 59325), resourceCulture);
            }
        }
        
        internal static string NetworkConnectCopyFromDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 7973), resourceCulture);
            }
        }
        
        internal static string NetworkConnectCopyFromDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 23846), resourceCulture);
            }
        }
        
        internal static string NetworkConnectInterfaceAlreadyConnectedString {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 25392), resourceCulture);
            }
        }
        
        internal static string NetworkConnectInterfaceAlreadyDisconnectedString {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 5957), resourceCulture);
            }
        }
        
        internal static string NetworkConnectLocalIPAddressDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 51867), resourceCulture);
            }
        }
        
        internal static string NetworkConnectLocalIPAddressDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 44773), resourceCulture);
            }
        }
        
        internal static string NetworkConnectModeDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 9692), resourceCulture);
            }
        }
        
        internal static string NetworkConnectModeDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 54991), resourceCulture);
            }
        }
        
        internal static string NetworkConnectPasswordDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 7788), resourceCulture);
            }
        }
        
        internal static string NetworkConnectPasswordDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 30056), resourceCulture);
            }
        }
        
        internal static string NetworkConnectPdpTypeDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 45178), resourceCulture);
            }
        }
        
        internal static string NetworkConnectPdpTypeDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 52771), resourceCulture);
            }
        }
        
        internal static string NetworkConnectPhoneNumberDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 32417), resourceCulture);
            }
        }
        
        internal static string NetworkConnectPhoneNumberDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 63791), resourceCulture);
            }
        }
        
        internal static string NetworkConnectPrimaryDnsDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 21379), resourceCulture);
            }
        }
        
        internal static string NetworkConnectPrimaryDnsDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 58744), resourceCulture);
            }
        }
        
        internal static string NetworkConnectSecondaryDnsDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 44409), resourceCulture);
            }
        }
        
        internal static string NetworkConnectSecondaryDnsDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 25670), resourceCulture);
            }
        }
        
        internal static string NetworkConnectServiceDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 33271), resourceCulture);
            }
        }
        
        internal static string NetworkConnectSettingNodeDescription {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 22807), resourceCulture);
            }
        }
        
        internal static string NetworkConnectSettingNodeDisplayName {
            get {
                return ResourceManager.GetString(global::NORRIRA.Services.Data.StringDecoder.Decode("", 11263), resourceCulture);
            }
        }
    }
}
