namespace NORRIRA.InformationElement.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaRlcRadioBearerThroughputDownlink.
        /// </summary>
        internal static string TdscdmaRlcRadioBearerThroughputDownlink {
            get {
                return ResourceManager.GetString("TdscdmaRlcRadioBearerThroughputDownlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaRlcRadioBearerThroughputUplink.
        /// </summary>
        internal static string TdscdmaRlcRadioBearerThroughputUplink {
            get {
                return ResourceManager.GetString("TdscdmaRlcRadioBearerThroughputUplink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaRlcTotalThroughputDownlink.
        /// </summary>
        internal static string TdscdmaRlcTotalThroughputDownlink {
            get {
                return ResourceManager.GetString("TdscdmaRlcTotalThroughputDownlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaRlcTotalThroughputUplink.
        /// </summary>
        internal static string TdscdmaRlcTotalThroughputUplink {
            get {
                return ResourceManager.GetString("TdscdmaRlcTotalThroughputUplink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaRlcUplinkRetransmissionRatio.
        /// </summary>
        internal static string TdscdmaRlcUplinkRetransmissionRatio {
            get {
                return ResourceManager.GetString("TdscdmaRlcUplinkRetransmissionRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTimeslotCodeCount.
        /// </summary>
        internal static string TdscdmaTimeslotCodeCount {
            get {
                return ResourceManager.GetString("TdscdmaTimeslotCodeCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTimeslotCodeCountHsPdsch.
        /// </summary>
        internal static string TdscdmaTimeslotCodeCountHsPdsch {
            get {
                return ResourceManager.GetString("TdscdmaTimeslotCodeCountHsPdsch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTimeslotCodeSpreadingFactor.
        /// </summary>
        internal static string TdscdmaTimeslotCodeSpreadingFactor {
            get {
                return ResourceManager.GetString("TdscdmaTimeslotCodeSpreadingFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTimeslotCountDownlink.
        /// </summary>
        internal static string TdscdmaTimeslotCountDownlink {
            get {
                return ResourceManager.GetString("TdscdmaTimeslotCountDownlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTimeslotCountUplink.
        /// </summary>
        internal static string TdscdmaTimeslotCountUplink {
            get {
                return ResourceManager.GetString("TdscdmaTimeslotCountUplink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTimeslotHsPdschCi.
        /// </summary>
        internal static string TdscdmaTimeslotHsPdschCi {
            get {
                return ResourceManager.GetString("TdscdmaTimeslotHsPdschCi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTimeslotHsPdschIscp.
        /// </summary>
        internal static string TdscdmaTimeslotHsPdschIscp {
            get {
                return ResourceManager.GetString("TdscdmaTimeslotHsPdschIscp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTimeslotHsPdschRscp.
        /// </summary>
        internal static string TdscdmaTimeslotHsPdschRscp {
            get {
                return ResourceManager.GetString("TdscdmaTimeslotHsPdschRscp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTimeslotNumber.
        /// </summary>
        internal static string TdscdmaTimeslotNumber {
            get {
                return ResourceManager.GetString("TdscdmaTimeslotNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTransportChannelBlerDownlink.
        /// </summary>
        internal static string TdscdmaTransportChannelBlerDownlink {
            get {
                return ResourceManager.GetString("TdscdmaTransportChannelBlerDownlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTransportChannelBlerTotalDownlink.
        /// </summary>
        internal static string TdscdmaTransportChannelBlerTotalDownlink {
            get {
                return ResourceManager.GetString("TdscdmaTransportChannelBlerTotalDownlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTransportChannelCountDownlink.
        /// </summary>
        internal static string TdscdmaTransportChannelCountDownlink {
            get {
                return ResourceManager.GetString("TdscdmaTransportChannelCountDownlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTransportChannelCountUplink.
        /// </summary>
        internal static string TdscdmaTransportChannelCountUplink {
            get {
                return ResourceManager.GetString("TdscdmaTransportChannelCountUplink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TdscdmaTransportChannelIdentityDownlink.
        /// </summary>
        internal static string TdscdmaTransportChannelIdentityDownlink {
            get {
                return ResourceManager.GetString("TdscdmaTransportChannelIdentityDownlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaLowLevelBestDownlinkThroughput.
        /// </summary>
        internal static string WcdmaLowLevelBestDownlinkThroughput {
            get {
                return ResourceManager.GetString("WcdmaLowLevelBestDownlinkThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaLowLevelBestUplinkThroughput.
        /// </summary>
        internal static string WcdmaLowLevelBestUplinkThroughput {
            get {
                return ResourceManager.GetString("WcdmaLowLevelBestUplinkThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeDownlinkPduThroughput.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeDownlinkPduThroughput {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeDownlinkPduThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeDownlinkSduThroughput.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeDownlinkSduThroughput {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeDownlinkSduThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeUplinkLogicalChannelId.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeUplinkLogicalChannelId {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeUplinkLogicalChannelId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeUplinkLogicalChannelType.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeUplinkLogicalChannelType {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeUplinkLogicalChannelType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeUplinkPduRetransmissions.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeUplinkPduRetransmissions {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeUplinkPduRetransmissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeUplinkPduThroughput.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeUplinkPduThroughput {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeUplinkPduThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcAcknowledgedModeUplinkSduThroughput.
        /// </summary>
        internal static string WcdmaRlcAcknowledgedModeUplinkSduThroughput {
            get {
                return ResourceManager.GetString("WcdmaRlcAcknowledgedModeUplinkSduThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcRadioBearerDownlinkEntityDataMode.
        /// </summary>
        internal static string WcdmaRlcRadioBearerDownlinkEntityDataMode {
            get {
                return ResourceManager.GetString("WcdmaRlcRadioBearerDownlinkEntityDataMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcRadioBearerDownlinkId.
        /// </summary>
        internal static string WcdmaRlcRadioBearerDownlinkId {
            get {
                return ResourceManager.GetString("WcdmaRlcRadioBearerDownlinkId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcRadioBearerDownlinkThroughput.
        /// </summary>
        internal static string WcdmaRlcRadioBearerDownlinkThroughput {
            get {
                return ResourceManager.GetString("WcdmaRlcRadioBearerDownlinkThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcRadioBearerUplinkEntityDataMode.
        /// </summary>
        internal static string WcdmaRlcRadioBearerUplinkEntityDataMode {
            get {
                return ResourceManager.GetString("WcdmaRlcRadioBearerUplinkEntityDataMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcRadioBearerUplinkId.
        /// </summary>
        internal static string WcdmaRlcRadioBearerUplinkId {
            get {
                return ResourceManager.GetString("WcdmaRlcRadioBearerUplinkId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaRlcRadioBearerUplinkThroughput.
        /// </summary>
        internal static string WcdmaRlcRadioBearerUplinkThroughput {
            get {
                return ResourceManager.GetString("WcdmaRlcRadioBearerUplinkThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelBlockErrorRateTarget.
        /// </summary>
        internal static string WcdmaTransportChannelBlockErrorRateTarget {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelBlockErrorRateTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelDownlinkBlockCount.
        /// </summary>
        internal static string WcdmaTransportChannelDownlinkBlockCount {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelDownlinkBlockCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelDownlinkBlockErrorCount.
        /// </summary>
        internal static string WcdmaTransportChannelDownlinkBlockErrorCount {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelDownlinkBlockErrorCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelDownlinkBlockErrorRate.
        /// </summary>
        internal static string WcdmaTransportChannelDownlinkBlockErrorRate {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelDownlinkBlockErrorRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelDownlinkIdentity.
        /// </summary>
        internal static string WcdmaTransportChannelDownlinkIdentity {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelDownlinkIdentity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelDownlinkThroughput.
        /// </summary>
        internal static string WcdmaTransportChannelDownlinkThroughput {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelDownlinkThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelDownlinkType.
        /// </summary>
        internal static string WcdmaTransportChannelDownlinkType {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelDownlinkType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelTotalDownlinkThroughput.
        /// </summary>
        internal static string WcdmaTransportChannelTotalDownlinkThroughput {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelTotalDownlinkThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelTotalUplinkThroughput.
        /// </summary>
        internal static string WcdmaTransportChannelTotalUplinkThroughput {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelTotalUplinkThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelUplinkIdentity.
        /// </summary>
        internal static string WcdmaTransportChannelUplinkIdentity {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelUplinkIdentity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelUplinkThroughput.
        /// </summary>
        internal static string WcdmaTransportChannelUplinkThroughput {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelUplinkThroughput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WcdmaTransportChannelUplinkType.
        /// </summary>
        internal static string WcdmaTransportChannelUplinkType {
            get {
                return ResourceManager.GetString("WcdmaTransportChannelUplinkType", resourceCulture);
            }
        }
    }
}
