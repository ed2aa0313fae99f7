namespace NORRIRA.Equipment.WiFi
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Text;

    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.Equipment.WiFi.Properties;

    /// <summary>
    /// The Wi-Fi adapter of a network interface, read through the Windows Native Wifi API (wlanapi.dll; under Mono the
    /// stand-in stubs/WlanApi). Written from its callers: Create, GetSnapshot, GetConnectInfo, IsWifiAdapterEnabled.
    /// A failing WLAN call throws Win32Exception with its error code, which ScanResult catches.
    /// </summary>
    internal sealed class WiFiApi : IWiFiApi
    {
        private const uint ClientVersion = 2;
        private const int InterfaceInfoSize = 532;
        private const int BssEntrySize = 360;
        private const int OpcodeRadioState = 4;
        private const int OpcodeCurrentConnection = 7;
        private const int Dot11BssTypeAny = 3;
        private const int Dot11RadioStateOn = 1;
        private const uint ErrorInvalidState = 5023;

        private readonly NetworkInterface networkInterface;
        private Guid interfaceGuid;

        private WiFiApi(NetworkInterface networkInterface, Guid interfaceGuid)
        {
            this.networkInterface = networkInterface;
            this.interfaceGuid = interfaceGuid;
        }

        /// <summary>
        /// Finds the WLAN interface of a network interface (by the interface's GUID, else by its description); null when
        /// the WLAN service has none or does not run.
        /// </summary>
        internal static IWiFiApi Create(NetworkInterface networkInterface)
        {
            try
            {
                using (var client = new Client())
                {
                    IntPtr list;
                    Check(WlanEnumInterfaces(client.Handle, IntPtr.Zero, out list));
                    try
                    {
                        Guid id;
                        bool byId = Guid.TryParse(networkInterface.Id, out id);
                        int count = Marshal.ReadInt32(list, 0);
                        for (int i = 0; i < count; i++)
                        {
                            IntPtr item = list + 8 + i * InterfaceInfoSize;
                            var guid = new Guid(Read(item, 0, 16));
                            string description = Marshal.PtrToStringUni(item + 16);
                            if (byId ? guid == id : description == networkInterface.Description)
                            {
                                return new WiFiApi(networkInterface, guid);
                            }
                        }
                    }
                    finally
                    {
                        WlanFreeMemory(list);
                    }
                }
            }
            catch (Win32Exception exception)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, exception.Message);
            }

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, Resources.StringNoMatchingWlanInterfaceFound);
            return null;
        }

        public IEnumerable<WiFiScanResult> GetSnapshot()
        {
            using (var client = new Client())
            {
                if (!this.IsRadioOn(client))
                {
                    return new[] { new WiFiScanResult { ScanState = WiFiScanState.Off } };
                }

                // Asks for a new scan; the list read now is the one of the scan before.
                Check(WlanScan(client.Handle, ref this.interfaceGuid, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));

                IntPtr list;
                Check(WlanGetNetworkBssList(client.Handle, ref this.interfaceGuid, IntPtr.Zero, Dot11BssTypeAny, false, IntPtr.Zero, out list));
                try
                {
                    var results = new List<WiFiScanResult>();
                    int count = Marshal.ReadInt32(list, 4);
                    for (int i = 0; i < count; i++)
                    {
                        IntPtr entry = list + 8 + i * BssEntrySize;
                        results.Add(new WiFiScanResult
                        {
                            ScanState = WiFiScanState.On,
                            CellIndex = (byte)i,
                            Ssid = Read(entry, 4, Math.Min(Marshal.ReadInt32(entry, 0), 32)),
                            Bssid = Read(entry, 40, 6),
                            Rssi = Marshal.ReadInt32(entry, 56),
                            // ulChCenterFrequency is in kHz.
                            Frequency = (uint)Marshal.ReadInt32(entry, 92) / 1000,
                            Capabilities = Encoding.UTF8.GetBytes(Capabilities(
                                (ushort)Marshal.ReadInt16(entry, 88),
                                Read(entry, Marshal.ReadInt32(entry, 352), Marshal.ReadInt32(entry, 356)))),
                        });
                    }
                    return results;
                }
                finally
                {
                    WlanFreeMemory(list);
                }
            }
        }

        public WiFiConnectionInfo GetConnectInfo()
        {
            using (var client = new Client())
            {
                IntPtr data;
                int size;
                int type;
                uint error = WlanQueryInterface(client.Handle, ref this.interfaceGuid, OpcodeCurrentConnection, IntPtr.Zero, out size, out data, out type);
                if (error == ErrorInvalidState)
                {
                    // Not connected.
                    return null;
                }
                Check(error);
                try
                {
                    // WLAN_CONNECTION_ATTRIBUTES: the association attributes begin at 520 (SSID, BSS type, BSSID at 560,
                    // PHY type, PHY index, signal quality, receive rate at 580 in kbps).
                    var address = this.networkInterface.GetIPProperties().UnicastAddresses
                        .Select(unicast => unicast.Address)
                        .OrderBy(ip => ip.AddressFamily == AddressFamily.InterNetwork ? 0 : 1)
                        .FirstOrDefault();
                    return new WiFiConnectionInfo
                    {
                        Ssid = Read(data, 524, Math.Min(Marshal.ReadInt32(data, 520), 32)),
                        Bssid = Read(data, 560, 6),
                        // Guess: the network id (a number of the connection on the device) is the interface's IPv4 index.
                        NetworkId = InterfaceIndex(this.networkInterface),
                        IpAddress = address == null ? new byte[0] : address.GetAddressBytes(),
                        // Six bytes, as the frame carries it (zeros where the interface reports no address).
                        MacAddress = this.networkInterface.GetPhysicalAddress().GetAddressBytes().Concat(new byte[6]).Take(6).ToArray(),
                        LinkSpeed = (uint)Marshal.ReadInt32(data, 580) / 1000,
                    };
                }
                finally
                {
                    WlanFreeMemory(data);
                }
            }
        }

        public bool IsWifiAdapterEnabled()
        {
            try
            {
                using (var client = new Client())
                {
                    return this.IsRadioOn(client);
                }
            }
            catch (Win32Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The capabilities as text (guess: in the form of the decoder's UTF-8 capabilities string, e.g. "[WPA2][ESS]"):
        /// the security the beacon's information elements show (RSN element: WPA2; WPA vendor element: WPA; else the
        /// privacy bit: WEP), then the BSS type bits.
        /// </summary>
        private static string Capabilities(ushort capabilityInformation, byte[] elements)
        {
            var text = new StringBuilder();
            bool rsn = false;
            bool wpa = false;
            for (int i = 0; i + 1 < elements.Length; i += 2 + elements[i + 1])
            {
                rsn |= elements[i] == 48;
                wpa |= elements[i] == 221 && i + 5 < elements.Length && elements[i + 2] == 0x00 && elements[i + 3] == 0x50
                       && elements[i + 4] == 0xF2 && elements[i + 5] == 1;
            }
            if (rsn)
            {
                text.Append("[WPA2]");
            }
            if (wpa)
            {
                text.Append("[WPA]");
            }
            if (!rsn && !wpa && (capabilityInformation & 0x0010) != 0)
            {
                text.Append("[WEP]");
            }
            if ((capabilityInformation & 0x0001) != 0)
            {
                text.Append("[ESS]");
            }
            if ((capabilityInformation & 0x0002) != 0)
            {
                text.Append("[IBSS]");
            }
            return text.ToString();
        }

        private static int InterfaceIndex(NetworkInterface networkInterface)
        {
            try
            {
                var properties = networkInterface.GetIPProperties().GetIPv4Properties();
                return properties == null ? -1 : properties.Index;
            }
            catch (NetworkInformationException)
            {
                return -1;
            }
        }

        private bool IsRadioOn(Client client)
        {
            IntPtr data;
            int size;
            int type;
            Check(WlanQueryInterface(client.Handle, ref this.interfaceGuid, OpcodeRadioState, IntPtr.Zero, out size, out data, out type));
            try
            {
                // WLAN_RADIO_STATE: the number of PHYs, then per PHY its index, software and hardware radio state.
                int phys = Marshal.ReadInt32(data, 0);
                for (int i = 0; i < phys; i++)
                {
                    if (Marshal.ReadInt32(data, 4 + i * 12 + 4) == Dot11RadioStateOn && Marshal.ReadInt32(data, 4 + i * 12 + 8) == Dot11RadioStateOn)
                    {
                        return true;
                    }
                }
                return false;
            }
            finally
            {
                WlanFreeMemory(data);
            }
        }

        private static byte[] Read(IntPtr pointer, int offset, int length)
        {
            var bytes = new byte[Math.Max(length, 0)];
            Marshal.Copy(pointer + offset, bytes, 0, bytes.Length);
            return bytes;
        }

        private static void Check(uint error)
        {
            if (error != 0)
            {
                throw new Win32Exception((int)error);
            }
        }

        /// <summary>A client handle of the WLAN service, open while the object lives.</summary>
        private sealed class Client : IDisposable
        {
            internal Client()
            {
                uint version;
                IntPtr handle;
                Check(WlanOpenHandle(ClientVersion, IntPtr.Zero, out version, out handle));
                this.Handle = handle;
            }

            internal IntPtr Handle { get; private set; }

            public void Dispose()
            {
                WlanCloseHandle(this.Handle, IntPtr.Zero);
            }
        }

        [DllImport("wlanapi.dll")]
        private static extern uint WlanOpenHandle(uint clientVersion, IntPtr reserved, out uint negotiatedVersion, out IntPtr clientHandle);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanCloseHandle(IntPtr clientHandle, IntPtr reserved);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanEnumInterfaces(IntPtr clientHandle, IntPtr reserved, out IntPtr interfaceList);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanScan(IntPtr clientHandle, ref Guid interfaceGuid, IntPtr dot11Ssid, IntPtr ieData, IntPtr reserved);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanGetNetworkBssList(IntPtr clientHandle, ref Guid interfaceGuid, IntPtr dot11Ssid, int dot11BssType,
            [MarshalAs(UnmanagedType.Bool)] bool securityEnabled, IntPtr reserved, out IntPtr bssList);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanQueryInterface(IntPtr clientHandle, ref Guid interfaceGuid, int opCode, IntPtr reserved,
            out int dataSize, out IntPtr data, out int opcodeValueType);

        [DllImport("wlanapi.dll")]
        private static extern void WlanFreeMemory(IntPtr memory);
    }
}
