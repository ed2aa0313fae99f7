/*
 * Holds the Ssid, Bssid, IP and MAC address bytes, network id and link speed of one connection as
 * plain read-write values with no checks.
 */
namespace NORRIRA.Equipment.WiFi
{
    internal class WiFiConnectionInfo
    {
        /// <summary>
        /// Array fields are stored and returned by reference, so changing an array after setting or
        /// reading it changes what this object holds.
        /// </summary>
        private byte[] ssid;
        private byte[] bssid;
        private int networkId;
        private byte[] ipAddress;
        private byte[] macAddress;
        private uint linkSpeed;

        internal byte[] Ssid
        {
            get { return this.ssid; }
            set { this.ssid = value; }
        }

        internal byte[] Bssid
        {
            get { return this.bssid; }
            set { this.bssid = value; }
        }

        internal int NetworkId
        {
            get { return this.networkId; }
            set { this.networkId = value; }
        }

        internal byte[] IpAddress
        {
            get { return this.ipAddress; }
            set { this.ipAddress = value; }
        }

        internal byte[] MacAddress
        {
            get { return this.macAddress; }
            set { this.macAddress = value; }
        }

        internal uint LinkSpeed
        {
            get { return this.linkSpeed; }
            set { this.linkSpeed = value; }
        }
    }
}
