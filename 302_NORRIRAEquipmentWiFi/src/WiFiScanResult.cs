namespace NORRIRA.Equipment.WiFi
{
    using NORRIRA.Decoder.Messages.WiFi;

    /// <summary>
    /// One network of a scan, as WiFiScanResultReportFrame carries it (written from that frame's fields). Only a result whose
    /// state is On carries the network's values.
    /// </summary>
    internal class WiFiScanResult
    {
        internal WiFiScanState ScanState { get; set; }

        internal byte CellIndex { get; set; }

        internal byte[] Ssid { get; set; }

        internal byte[] Bssid { get; set; }

        /// <summary>The network's capabilities as text (UTF-8), e.g. "[WPA2][ESS]".</summary>
        internal byte[] Capabilities { get; set; }

        /// <summary>The channel's centre frequency in MHz.</summary>
        internal uint Frequency { get; set; }

        /// <summary>The received signal strength in dBm.</summary>
        internal int Rssi { get; set; }
    }
}
