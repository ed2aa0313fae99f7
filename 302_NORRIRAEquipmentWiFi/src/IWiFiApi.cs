namespace NORRIRA.Equipment.WiFi
{
    using System.Collections.Generic;

    /// <summary>
    /// The Wi-Fi adapter as the channel's message modules read it: the networks of its last scan, its current
    /// connection and whether its radio is on. Written from its callers (ScanResult, StateChange, WiFiNetworkCardChannel).
    /// </summary>
    internal interface IWiFiApi
    {
        /// <summary>The networks the adapter's last scan found; one result with its scan state when it cannot scan.</summary>
        IEnumerable<WiFiScanResult> GetSnapshot();

        /// <summary>The adapter's current connection, or null when it is not connected.</summary>
        WiFiConnectionInfo GetConnectInfo();

        bool IsWifiAdapterEnabled();
    }
}
