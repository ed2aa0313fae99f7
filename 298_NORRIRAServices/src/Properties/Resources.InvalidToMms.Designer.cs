namespace NORRIRA.Services.Properties
{
    using NORRIRA.Services.Data;
    
    internal partial class Resources {
        
        internal static string InvalidNumberOfClientThreads {
            get {
                return ResourceManager.GetString("InvalidNumberOfClientThreads", resourceCulture);
            }
        }
        
        internal static string InvalidPhoneNumber {
            get {
                return ResourceManager.GetString("InvalidPhoneNumber", resourceCulture);
            }
        }
        
        internal static string InvalidSourceFileDownload {
            get {
                return ResourceManager.GetString("InvalidSourceFileDownload", resourceCulture);
            }
        }
        
        internal static string IPerfVersionDescription {
            get {
                return ResourceManager.GetString("IPerfVersionDescription", resourceCulture);
            }
        }
        
        internal static string IPerfVersionDisplayName {
            get {
                return ResourceManager.GetString("IPerfVersionDisplayName", resourceCulture);
            }
        }
        
        internal static string IPSniffingPacketSize128 {
            get {
                return ResourceManager.GetString("IPSniffingPacketSize128", resourceCulture);
            }
        }
        
        internal static string IPSniffingPacketSize192 {
            get {
                return ResourceManager.GetString("IPSniffingPacketSize192", resourceCulture);
            }
        }
        
        internal static string IPSniffingPacketSize256 {
            get {
                return ResourceManager.GetString("IPSniffingPacketSize256", resourceCulture);
            }
        }
        
        internal static string IPSniffingPacketSize64 {
            get {
                return ResourceManager.GetString("IPSniffingPacketSize64", resourceCulture);
            }
        }
        
        internal static string IPSniffingPacketSizeFull {
            get {
                return ResourceManager.GetString("IPSniffingPacketSizeFull", resourceCulture);
            }
        }
        
        internal static string ListenPortDescription {
            get {
                return ResourceManager.GetString("ListenPortDescription", resourceCulture);
            }
        }
        
        internal static string ListenPortDisplayName {
            get {
                return ResourceManager.GetString("ListenPortDisplayName", resourceCulture);
            }
        }
        
        internal static string ListenPortEnabledDescription {
            get {
                return ResourceManager.GetString("ListenPortEnabledDescription", resourceCulture);
            }
        }
        
        internal static string ListenPortEnabledDisplayName {
            get {
                return ResourceManager.GetString("ListenPortEnabledDisplayName", resourceCulture);
            }
        }
        
        internal static string LocalIPAddressDescription {
            get {
                return ResourceManager.GetString("LocalIPAddressDescription", resourceCulture);
            }
        }
        
        internal static string LocalIPAddressDisplayName {
            get {
                return ResourceManager.GetString("LocalIPAddressDisplayName", resourceCulture);
            }
        }
        
        internal static string MaximumPlayoutBufferDescription {
            get {
                return ResourceManager.GetString("MaximumPlayoutBufferDescription", resourceCulture);
            }
        }
        
        internal static string MaximumPlayoutBufferDisplayName {
            get {
                return ResourceManager.GetString("MaximumPlayoutBufferDisplayName", resourceCulture);
            }
        }
        
        internal static string MaximumSegmentSizeDescription {
            get {
                return ResourceManager.GetString("MaximumSegmentSizeDescription", resourceCulture);
            }
        }
        
        internal static string MaximumSegmentSizeDisplayName {
            get {
                return ResourceManager.GetString("MaximumSegmentSizeDisplayName", resourceCulture);
            }
        }
        
        internal static string MeasurementTypeNotImplemented {
            get {
                return ResourceManager.GetString("MeasurementTypeNotImplemented", resourceCulture);
            }
        }
        
        internal static string MinimumPlayoutBufferDelayDescription {
            get {
                return ResourceManager.GetString("MinimumPlayoutBufferDelayDescription", resourceCulture);
            }
        }
        
        internal static string MinimumPlayoutBufferDelayDisplayName {
            get {
                return ResourceManager.GetString("MinimumPlayoutBufferDelayDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsAttachmentsDescription {
            get {
                return ResourceManager.GetString("MmsAttachmentsDescription", resourceCulture);
            }
        }
        
        internal static string MmsAttachmentsDisplayName {
            get {
                return ResourceManager.GetString("MmsAttachmentsDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsCenterPasswordDescription {
            get {
                return ResourceManager.GetString("MmsCenterPasswordDescription", resourceCulture);
            }
        }
        
        internal static string MmsCenterPasswordDisplayName {
            get {
                return ResourceManager.GetString("MmsCenterPasswordDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsCenterUriDescription {
            get {
                return ResourceManager.GetString("MmsCenterUriDescription", resourceCulture);
            }
        }
        
        internal static string MmsCenterUriDisplayName {
            get {
                return ResourceManager.GetString("MmsCenterUriDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsCenterUserNameDescription {
            get {
                return ResourceManager.GetString("MmsCenterUserNameDescription", resourceCulture);
            }
        }
        
        internal static string MmsCenterUserNameDispalyName {
            get {
                return ResourceManager.GetString("MmsCenterUserNameDispalyName", resourceCulture);
            }
        }
        
        internal static string MmsConnectionModeDescription {
            get {
                return ResourceManager.GetString("MmsConnectionModeDescription", resourceCulture);
            }
        }
        
        internal static string MmsConnectionModeDisplayName {
            get {
                return ResourceManager.GetString("MmsConnectionModeDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsConnetion {
            get {
                return ResourceManager.GetString("MmsConnetion", resourceCulture);
            }
        }
        
        internal static string MmsGatewayAddressDescription {
            get {
                return ResourceManager.GetString("MmsGatewayAddressDescription", resourceCulture);
            }
        }
        
        internal static string MmsGatewayAddressDisplayName {
            get {
                return ResourceManager.GetString("MmsGatewayAddressDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsGatewayPasswordDescription {
            get {
                return ResourceManager.GetString("MmsGatewayPasswordDescription", resourceCulture);
            }
        }
        
        internal static string MmsGatewayPasswordDisplayName {
            get {
                return ResourceManager.GetString("MmsGatewayPasswordDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsGatewayPortDescription {
            get {
                return ResourceManager.GetString("MmsGatewayPortDescription", resourceCulture);
            }
        }
        
        internal static string MmsGatewayPortDisplayName {
            get {
                return ResourceManager.GetString("MmsGatewayPortDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsGatewayUserNameDescription {
            get {
                return ResourceManager.GetString("MmsGatewayUserNameDescription", resourceCulture);
            }
        }
        
        internal static string MmsGatewayUserNameDisplayName {
            get {
                return ResourceManager.GetString("MmsGatewayUserNameDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsMessageDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("îÎÐîÆÐÐÂÄÆçÆÐÀÑÊÓ×ÊÌÍ", 163), resourceCulture);
            }
        }
        
        internal static string MmsMessageDisplayName {
            get {
                return ResourceManager.GetString("MmsMessageDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsNotificationConcreteServiceDescription {
            get {
                return ResourceManager.GetString("MmsNotificationConcreteServiceDescription", resourceCulture);
            }
        }
        
        internal static string MmsProxyAddressDescription {
            get {
                return ResourceManager.GetString("MmsProxyAddressDescription", resourceCulture);
            }
        }
        
        internal static string MmsProxyAddressDisplayName {
            get {
                return ResourceManager.GetString("MmsProxyAddressDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsProxyPasswordDescription {
            get {
                return ResourceManager.GetString("MmsProxyPasswordDescription", resourceCulture);
            }
        }
        
        internal static string MmsProxyPasswordDisplayName {
            get {
                return ResourceManager.GetString("MmsProxyPasswordDisplayName", resourceCulture);
            }
        }
        
        internal static string MmsProxyPortDescription {
            get {
                return ResourceManager.GetString("MmsProxyPortDescription", resourceCulture);
            }
        }
        
        internal static string MmsProxyPortDisplayName {
            get {
                return ResourceManager.GetString("MmsProxyPortDisplayName", resourceCulture);
            }
        }
    }
}
