namespace NORRIRA.Equipment.WiFi.Frames
{
    using System;

    using NORRIRA.Decoder.Messages.WiFi;

    // The constructors of the Wi-Fi frames (the halves of these partial classes that stood nowhere), written from their
    // callers: each sizes the frame by SizeOfFields, lays its fields out by SetupFields and sets them.

    internal partial class WiFiStateChangeReportFrame
    {
        internal WiFiStateChangeReportFrame(WiFiRadioState radioState)
            : base(MessageId.StateChangeReport, SizeOfFields())
        {
            this.SetupFields();
            this.RadioState = radioState;
        }
    }

    internal partial class WiFiConnectionInfoReportFrame
    {
        internal WiFiConnectionInfoReportFrame(byte[] ssid, byte[] bssid, int networkId, byte[] ipAddress, byte[] macAddress, uint linkSpeed)
            : base(MessageId.ConnectionInfoReport, SizeOfFields(ipAddress.Length, ssid.Length))
        {
            this.SetupFields(ipAddress.Length, ssid.Length);
            this.ssidLength.Value = (ushort)ssid.Length;
            this.Ssid = ssid;
            this.Bssid = bssid;
            this.NetworkId = networkId;
            this.ipAddressLength.Value = (byte)(this.ipAddress == null ? 0 : ipAddress.Length);
            if (this.ipAddress != null)
            {
                this.IpAddress = ipAddress;
            }
            this.MacAddress = macAddress;
            this.LinkSpeed = linkSpeed;
        }
    }

    internal partial class WiFiScanResultReportFrame
    {
        internal WiFiScanResultReportFrame(WiFiScanResult result)
            : base(MessageId.ScanResultReport,
                   SizeOfFields(result.ScanState, Length(result.Ssid), Length(result.Capabilities)))
        {
            this.SetupFields(result.ScanState, Length(result.Ssid), Length(result.Capabilities));
            this.ScanState = result.ScanState;
            if (result.ScanState == WiFiScanState.On)
            {
                this.CellIndex = result.CellIndex;
                this.ssidLength.Value = (ushort)result.Ssid.Length;
                this.Ssid = result.Ssid;
                this.Bssid = result.Bssid;
                this.capabilitiesLength.Value = (ushort)result.Capabilities.Length;
                this.Capabilities = result.Capabilities;
                this.Frequency = result.Frequency;
                this.Rssi = result.Rssi;
            }
        }

        private static int Length(byte[] value)
        {
            return value == null ? 0 : value.Length;
        }
    }
}
