namespace NORRIRA.Services.Properties {
    internal partial class Resources {
        
        internal static string HttpAndFtpTimeDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0001\u0001\u0001\u0011\u0002\u0011", 4398), resourceCulture);
            }
        }
        
        internal static string HttpDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0001\u0010\u0001\u0011\u0010\u0001", 3136), resourceCulture);
            }
        }
        
        internal static string HttpDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0001\u0006\u0002\u0010\u0001\u0015\b\u0014\u0013", 43896), resourceCulture);
            }
        }
        
        internal static string HttpEndSessionOnPayloadSizeDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0002\u0006\u0002\u0010\u0010\u0001\b\u0014\u0001\u0015\u0001\u0018", 37336), resourceCulture);
            }
        }
        
        internal static string HttpEndSessionOnPayloadSizeDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0002\u0006\u0001\u0011\u0011\u0001\b\u0006\u0001\u0015\u0012\u000b\u0011\u0014\b\u0014\u0011\b\u0006\u0001\u0011\u0012\f\b\u0013", 17271), resourceCulture);
            }
        }
        
        internal static string HttpGetBrowserLabelDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0001\u0005\u0011\u0011\u0001\u0005\b\u0014\u0013\u0002\u0012\u0002\u0002\u0011\u0012\u0015", 58001), resourceCulture);
            }
        }
        
        internal static string HttpGetBrowserLabelDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0002\u0010\u0012\u0005\u0010\u0002\u0017\u0001\u0011\u0012", 19660), resourceCulture);
            }
        }
        
        internal static string HttpGetClientThreadsDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0002\u0010\u0011\u0010\u0010\u0001\u0005\u0002\u0017\f\u0013", 18823), resourceCulture);
            }
        }
        
        internal static string HttpGetClientThreadsDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0012\u0005\u0010\u0012\u0001\u0011\t\u0015\u0010\u0005", 34549), resourceCulture);
            }
        }
        
        internal static string HttpGetProxyAddressDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0012\u0005\u0010\u0012\u0011\u0006\u0010\u0001\u0010\b\u0006\u0014\u0013\u0001\u0018", 31958), resourceCulture);
            }
        }
        
        internal static string HttpGetProxyAddressDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u0001\u0011\b\u0014\u0013\u0001\u0011\u0001\u0006\u0010\b\u0006\u0014\u0013\u0001\u0018", 38700), resourceCulture);
            }
        }
        
        internal static string HttpGetProxyPortDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0012\u0005\u0010\u0012\u0011\u0006\u0010\u0001\u0010\u0002\u0015\u0002", 6422), resourceCulture);
            }
        }
        
        internal static string HttpGetProxyPortDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u0001\u0010\u0013\u0017\u0008\u0013", 37307), resourceCulture);
            }
        }
        
        internal static string HttpGetServerPortDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u0001\u0011\f\u0013\b\u0018\u0001\u0011\u0015\b\u0002\u0002", 64064), resourceCulture);
            }
        }
        
        internal static string HttpGetServerPortDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0002\u0010\u0001\u0005\u0011\u0018\u0001\u0011\u0015\b\u0002\u0002", 35209), resourceCulture);
            }
        }
        
        internal static string HttpGetServiceDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\n\b\u0014\u0013\b\u0001\u0011\u0015\b\u0002\u0002", 33235), resourceCulture);
            }
        }
        
        internal static string HttpGetUrlDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u0005\f\u0014\u0002\u0002", 15149), resourceCulture);
            }
        }
        
        internal static string HttpGetUrlDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u0005\u0011\b\u0014\u0013", 41726), resourceCulture);
            }
        }
        
        internal static string HttpGetUseProxyDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u0018\f\n\b\u0001\u0018\b\u0014\u0011\b\u0006\u0014\u0013", 19021), resourceCulture);
            }
        }
        
        internal static string HttpGetUseProxyDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u0018\f\n\b\u0001\u0018\b\u0014\u0011\b\u0006\u0014\u0013", 62517), resourceCulture);
            }
        }
        
        internal static string HttpKillIEProcessDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u000b\u0015\u0002\b\u0018\u0001\u0005\u0002\u000e\u0015\b\u0001\u0014\u0001", 56169), resourceCulture);
            }
        }
        
        internal static string HttpKillIEProcessDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u000b\u0015\u0002\b\n\u0011\u0010\u0015\u0013\b\u0014\u0013", 55348), resourceCulture);
            }
        }
        
        internal static string HttpPayloadSizeDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u0010\u0001\u0010\n\b\b\u0006\u0014\u0011\b\u0006\u0014\u0013", 39399), resourceCulture);
            }
        }
        
        internal static string HttpPayloadSizeDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0004\u0001\u0001\u0011\u0002\u0011\u0010\u0001\u0010\n\b\b\u0006\u0014\u0011\b\u0006\u0014\u0013", 58752), resourceCulture);
            }
        }
        
        internal static string HttpPostActivityTimeOutDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\b\u0002\u0002", 11927), resourceCulture);
            }
        }
        
        internal static string HttpPostActivityTimeOutDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0013\b\u0002\u0002", 9878), resourceCulture);
            }
        }
        
        internal static string HttpPostBlockSizeDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0012\u0005\b\u0001\u000b\u0015\u0002\b\u0002", 54497), resourceCulture);
            }
        }
        
        internal static string HttpPostBlockSizeDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0002\u000b\u0015\u0002\b\n\u0011\u0010\u0015\u0013\b\u0014\u0013", 17714), resourceCulture);
            }
        }
        
        internal static string HttpPostProxyAddressDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0013\u0003\u0003\u0017\b\u0014\u0011\b\u0006\u0014\u0013", 25379), resourceCulture);
            }
        }
        
        internal static string HttpPostProxyAddressDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0010\u0013\u0017\t\u0001\b\u0006\u0014\u0013", 32086), resourceCulture);
            }
        }
        
        internal static string HttpPostProxyPortDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0013\u0003\u0003\u0017\u0001\u0002\u0015\u0002", 54022), resourceCulture);
            }
        }
        
        internal static string HttpPostProxyPortDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0010\u0013\u0017\t\u0001\u0001\u0013\u0017\b\u0013", 23199), resourceCulture);
            }
        }
        
        internal static string HttpPostRequestResponseTimeOutDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0016\u0018\u0015\b\u0005\u0001\n\u0012\b\u0015\b\u0002\u0002", 19536), resourceCulture);
            }
        }
        
        internal static string HttpPostRequestResponseTimeOutDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u000b\u0015\u0002\b\n\u0011\u0010\u0015\u0013\b\u0014\u0013\u0001\u0016\u0018\u0015\b\u0005\u0001\n\u0012\b\u0015\b\u0002\u0002", 55702), resourceCulture);
            }
        }
        
        internal static string HttpPostServiceDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0014\u0011\u0002\u0010\u0015\u0016\u0001\n\u0012\b\u0015\b\u0002\u0002", 27325), resourceCulture);
            }
        }
        
        internal static string HttpPostSizeToPutDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0013\u0012\u0001\u0002\b\u0012\u0001\u0015\u0001\u0010\u0011\n\b\b\u0006\u0014\u0011\b\u0006\u0014\u0013", 19996), resourceCulture);
            }
        }
        
        internal static string HttpPostSizeToPutDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0013\u0012\u0001\u0002\b\u0012\u0001\u0015\u0001\u0010\u0011\n\b\u0014\u0013\b\u0001\u0011\u0015\b\u0002\u0002", 11304), resourceCulture);
            }
        }
        
        internal static string HttpPostTransferTimeOutDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0010\u0010\u0013\u0002\b\u0013\u0011\u000b\n\b\u0001\u0014\u0002", 60697), resourceCulture);
            }
        }
        
        internal static string HttpPostTransferTimeOutDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0010\u0010\u0013\u0002\b\u0013\u0011\u000b\u0013\b\u0002\u0002", 10256), resourceCulture);
            }
        }
        
        internal static string HttpPostTypeDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0010\u0015\u0014\u0011\b\u0006\u0014\u0013", 14033), resourceCulture);
            }
        }
        
        internal static string HttpPostTypeDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0010\u0015\u0014\u0011\b\u0006\u0014\u0013", 34255), resourceCulture);
            }
        }
        
        internal static string HttpPostUrlDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0018\u0001\u000e\u000e", 19584), resourceCulture);
            }
        }
        
        internal static string HttpPostUrlDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0018\u0001\u000e\t\u0014\u0016\u0001", 51090), resourceCulture);
            }
        }
        
        internal static string HttpPostUseProxyDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0018\f\n\b\u0001\u0018\b\u0014\u0011\b\u0006\u0014\u0013", 34443), resourceCulture);
            }
        }
        
        internal static string HttpPostUseProxyDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0018\f\n\b\u0001\u0018\b\u0014\u0011\b\u0006\u0014\u0013", 42566), resourceCulture);
            }
        }
        
        internal static string HttpPostUseTransferTimeOutDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0018\f\n\b\u0001\u0018\f\u0015\u0001\u0010\u0011\n\b\u0001\u0014\u0002", 8472), resourceCulture);
            }
        }
        
        internal static string HttpPostUseTransferTimeOutDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0005\u0001\u0013\u0013\b\u0007\u0002\u0018\f\n\b\u0001\u0018\f\u0015\u0001\u0010\u0011\n\b\u0001\u0014\u0002\u0001\u0010\u0011\n\b\u0013", 45452), resourceCulture);
            }
        }
        
        internal static string IDialParamName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0002\n\b\u0006\u0003\u0001\u0010\u0001\u0014", 26591), resourceCulture);
            }
        }
        
        internal static string IHangUpParamName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0003\u0012\u0002\u0013\u0002\b\u0006\u0001\u0010\u0002", 60343), resourceCulture);
            }
        }
        
        internal static string InactivityTimeoutDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0005\u0001\u0018\u0005\u0010\u0002\u0012\n\u0014\u0012\b\u0015\u0013\u0001\u0016\u0010\u0018\u0002\u0015", 17966), resourceCulture);
            }
        }
        
        internal static string InactivityTimeoutDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0005\u0001\u0018\u0005\u0010\u0002\u0012\n\u0014\u0012\b\u0015\u0013\u0001\u0016\u0010\u0018\u0002\u0015", 43287), resourceCulture);
            }
        }
        
        internal static string InternetExplorer {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0001\u0014\u0014\u0005\u0010\u0001\u0014\b\u0014\u000f\u0001\u0005\u0010\b\u0014\n\u0002", 10533), resourceCulture);
            }
        }
        
        internal static string InvalidConcurrentTransfers {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0005\u0006\u0002\u0013\b\u0013\b\u0002\u0017\u0016\u0014\b\u0013\u0013\u0002\u0012\n\u0013\u0011\b\n\u0002", 11130), resourceCulture);
            }
        }
        
        internal static string InvalidHttpEndSessionTime {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0005\u0006\u0002\u0013\b\u0013\b\u0002\u0017\u0016\u0014\b\u0013\u0013\u0002\u0012\u0005\u0018\u0012\u0002\u0017\u0014", 2398), resourceCulture);
            }
        }
        
        internal static string InvalidIndexOfPttAlertMessage {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecryptor.Decrypt("\u0005\u0006\u0002\u0013\b\u0013\b\u0002\u0014\u0013\u0014\u000b\u000f\u0013\u0014\u0002\u0011\u0001\u0010\u0010\u0002\u0012\u0005\u0018\u0012\b\u0014\u0001\u0002\n\u0018\u0001\u0015\u0014\u0017", 12689), resourceCulture);
            }
        }
    }
}
