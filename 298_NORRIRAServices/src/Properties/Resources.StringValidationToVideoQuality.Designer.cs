namespace NORRIRA.Services.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to No band is selected..
        /// </summary>
        internal static string StringValidationIntervalSelectedNoBand {
            get {
                return ResourceManager.GetString("StringValidationIntervalSelectedNoBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No interval defined..
        /// </summary>
        internal static string StringValidationNoIntervalSelected {
            get {
                return ResourceManager.GetString("StringValidationNoIntervalSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No technology is selected..
        /// </summary>
        internal static string StringValidationNoTechnologySelected {
            get {
                return ResourceManager.GetString("StringValidationNoTechnologySelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measured technology is not available..
        /// </summary>
        internal static string StringValidationTechnologyNotAvailable {
            get {
                return ResourceManager.GetString("StringValidationTechnologyNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Walsh Code length setting. Needed for Walsh Codes collection..
        /// </summary>
        internal static string StringWalshCodeLengthDescription {
            get {
                return ResourceManager.GetString("StringWalshCodeLengthDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Walsh Code Length.
        /// </summary>
        internal static string StringWalshCodeLengthDisplayName {
            get {
                return ResourceManager.GetString("StringWalshCodeLengthDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to which sports which Walsh codes (Might be deprecated). Needed for LTE..
        /// </summary>
        internal static string StringWalshCodesDescription {
            get {
                return ResourceManager.GetString("StringWalshCodesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Walsh Codes.
        /// </summary>
        internal static string StringWalshCodesDisplayName {
            get {
                return ResourceManager.GetString("StringWalshCodesDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WAP Settings.
        /// </summary>
        internal static string StringWapSettingsCategory {
            get {
                return ResourceManager.GetString("StringWapSettingsCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full (complex pilot measurements).
        /// </summary>
        internal static string StringWcdmaPilotDataModeFull {
            get {
                return ResourceManager.GetString("StringWcdmaPilotDataModeFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Substituting (default) pilot measurements (e.g. ecpio=ocpio).
        /// </summary>
        internal static string StringWcdmaPilotDataModeSub {
            get {
                return ResourceManager.GetString("StringWcdmaPilotDataModeSub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A standard search window size.
        /// </summary>
        internal static string StringWindowSearchStandard {
            get {
                return ResourceManager.GetString("StringWindowSearchStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A very wide search window size.
        /// </summary>
        internal static string StringWindowSearchVeryWide {
            get {
                return ResourceManager.GetString("StringWindowSearchVeryWide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A wide search window size.
        /// </summary>
        internal static string StringWindowSearchWide {
            get {
                return ResourceManager.GetString("StringWindowSearchWide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A list of Walsh codes applicable only for Traffic, separated by space..
        /// </summary>
        internal static string TcpPortDescription {
            get {
                return ResourceManager.GetString("TcpPortDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP Port.
        /// </summary>
        internal static string TcpPortDisplayName {
            get {
                return ResourceManager.GetString("TcpPortDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telnet Settings.
        /// </summary>
        internal static string TelnetCategory {
            get {
                return ResourceManager.GetString("TelnetCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telnet File Path.
        /// </summary>
        internal static string TelnetFilePathDescription {
            get {
                return ResourceManager.GetString("TelnetFilePathDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telnet File Path.
        /// </summary>
        internal static string TelnetFilePathDisplayName {
            get {
                return ResourceManager.GetString("TelnetFilePathDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies the Telnet password..
        /// </summary>
        internal static string TelnetPasswordDescription {
            get {
                return ResourceManager.GetString("TelnetPasswordDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string TelnetPasswordDisplayName {
            get {
                return ResourceManager.GetString("TelnetPasswordDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Telnet port number..
        /// </summary>
        internal static string TelnetPortDescription {
            get {
                return ResourceManager.GetString("TelnetPortDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telnet Port.
        /// </summary>
        internal static string TelnetPortDisplayName {
            get {
                return ResourceManager.GetString("TelnetPortDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies the Telnet connection username..
        /// </summary>
        internal static string TelnetUserDescription {
            get {
                return ResourceManager.GetString("TelnetUserDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username.
        /// </summary>
        internal static string TelnetUserDisplayName {
            get {
                return ResourceManager.GetString("TelnetUserDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NORRIRA Investigation Browser.
        /// </summary>
        internal static string NORRIRABrowser {
            get {
                return ResourceManager.GetString("NORRIRABrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Slot Scan service for using the NORRIRA Investigation Timeslot Scanner service data..
        /// </summary>
        internal static string TimeslotScanServiceDescription {
            get {
                return ResourceManager.GetString("TimeslotScanServiceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hop Timeout.
        /// </summary>
        internal static string TraceRouteHopTimeoutDescription {
            get {
                return ResourceManager.GetString("TraceRouteHopTimeoutDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hop Timeout.
        /// </summary>
        internal static string TraceRouteHopTimeoutDisplayName {
            get {
                return ResourceManager.GetString("TraceRouteHopTimeoutDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of hops for TraceRoute..
        /// </summary>
        internal static string TraceRouteMaxNumberOfHopsDescription {
            get {
                return ResourceManager.GetString("TraceRouteMaxNumberOfHopsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Number of Hops.
        /// </summary>
        internal static string TraceRouteMaxNumberOfHopsDisplayName {
            get {
                return ResourceManager.GetString("TraceRouteMaxNumberOfHopsDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The remote server address for TraceRoute Service..
        /// </summary>
        internal static string TraceRouteRemoteAddressDescription {
            get {
                return ResourceManager.GetString("TraceRouteRemoteAddressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     Remote IP Address.
        /// </summary>
        internal static string TraceRouteRemoteAddressDisplayName {
            get {
                return ResourceManager.GetString("TraceRouteRemoteAddressDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TraceRoute service for using the NORRIRA Investigation TraceRoute service data..
        /// </summary>
        internal static string TraceRouteServiceDescription {
            get {
                return ResourceManager.GetString("TraceRouteServiceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The TCP Transport protocol to use. Automatic will attempt the use of TCP Traffic Shaping to optimize latency when communicating with GPS..
        /// </summary>
        internal static string TransportLayerProtocolDescription {
            get {
                return ResourceManager.GetString("TransportLayerProtocolDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport Layer Protocol.
        /// </summary>
        internal static string TransportLayerProtocolName {
            get {
                return ResourceManager.GetString("TransportLayerProtocolName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TWAMP Server Settings 1.
        /// </summary>
        internal static string TwampServer1Category {
            get {
                return ResourceManager.GetString("TwampServer1Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TWAMP Server Settings 2.
        /// </summary>
        internal static string TwampServer2Category {
            get {
                return ResourceManager.GetString("TwampServer2Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TWAMP Server Settings 3.
        /// </summary>
        internal static string TwampServer3Category {
            get {
                return ResourceManager.GetString("TwampServer3Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TWAMP Server Settings 4.
        /// </summary>
        internal static string TwampServer4Category {
            get {
                return ResourceManager.GetString("TwampServer4Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or Two Way.
        /// </summary>
        internal static string UdpDirectionDescription {
            get {
                return ResourceManager.GetString("UdpDirectionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direction.
        /// </summary>
        internal static string UdpDirectionDisplayName {
            get {
                return ResourceManager.GetString("UdpDirectionDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The duration of this test (in seconds).
        /// </summary>
        internal static string UdpDurationDescription {
            get {
                return ResourceManager.GetString("UdpDurationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Duration.
        /// </summary>
        internal static string UdpDurationDisplayName {
            get {
                return ResourceManager.GetString("UdpDurationDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload or Download.
        /// </summary>
        internal static string UdpModeDescription {
            get {
                return ResourceManager.GetString("UdpModeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode.
        /// </summary>
        internal static string UdpModeDisplayName {
            get {
                return ResourceManager.GetString("UdpModeDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The UDP packet size to use in bytes. Default is 1500..
        /// </summary>
        internal static string UdpPacketSizeDescription {
            get {
                return ResourceManager.GetString("UdpPacketSizeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Packet Size.
        /// </summary>
        internal static string UdpPacketSizeDisplayName {
            get {
                return ResourceManager.GetString("UdpPacketSizeDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of packets per second (The unit is pps). Default is 0. If 0, maximum speed will be utilised..
        /// </summary>
        internal static string UdpPacketsPerSecondDescription {
            get {
                return ResourceManager.GetString("UdpPacketsPerSecondDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Packets/second.
        /// </summary>
        internal static string UdpPacketsPerSecondDisplayName {
            get {
                return ResourceManager.GetString("UdpPacketsPerSecondDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The remote address to utilise for this test..
        /// </summary>
        internal static string UdpRemoteAddressDescription {
            get {
                return ResourceManager.GetString("UdpRemoteAddressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Address.
        /// </summary>
        internal static string UdpRemoteAddressDisplayName {
            get {
                return ResourceManager.GetString("UdpRemoteAddressDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Udp speed service for using the NORRIRA Investigation Udp Speed test based on a client/server model..
        /// </summary>
        internal static string UdpServiceDescription {
            get {
                return ResourceManager.GetString("UdpServiceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UdpSpeed.
        /// </summary>
        internal static string UdpServiceName {
            get {
                return ResourceManager.GetString("UdpServiceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desired throughput in bps..
        /// </summary>
        internal static string UdpThroughputDescription {
            get {
                return ResourceManager.GetString("UdpThroughputDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Throughput.
        /// </summary>
        internal static string UdpThroughputDisplayName {
            get {
                return ResourceManager.GetString("UdpThroughputDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ???..
        /// </summary>
        internal static string UseSFtpDescription {
            get {
                return ResourceManager.GetString("UseSFtpDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use SFtp.
        /// </summary>
        internal static string UseSFtpDisplayName {
            get {
                return ResourceManager.GetString("UseSFtpDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Dial Service. This service provides basic access to a video dial for speech quality in video test..
        /// </summary>
        internal static string VideoDialServiceDescription {
            get {
                return ResourceManager.GetString("VideoDialServiceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The video quality to be used in the test..
        /// </summary>
        internal static string VideoQualityDescription {
            get {
                return ResourceManager.GetString("VideoQualityDescription", resourceCulture);
            }
        }
    }
}
