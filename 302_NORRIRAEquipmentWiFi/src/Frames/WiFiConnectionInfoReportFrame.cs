/*
 * Describes the connected network as one frame: SSID length, SSID, BSSID, network id, address
 * length, an IPv4 or IPv6 address, MAC address and link speed. SizeOfFields and SetupFields
 * describe the same layout in the same order and must be kept in step. The properties read and
 * write the field values, and only this class can set them.
 */
using System;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.WiFi.Frames
{
    [Serializable]
    internal partial class WiFiConnectionInfoReportFrame : NorriraPocketHeader
    {
        private const int Ipv4Length = 4;
        private const int Ipv6Length = 16;

        private ByteArrayField ssid;
        private UShortField ssidLength;
        private ByteArrayField bssid;
        private IntField networkId;
        private ByteArrayField ipAddress;
        private ByteField ipAddressLength;
        private ByteArrayField macAddress;
        private UIntField linkSpeed;

        internal byte[] Ssid
        {
            get { return ssid.Value; }
            private set { ssid.Value = value; }
        }
        internal byte[] Bssid
        {
            get { return bssid.Value; }
            private set { bssid.Value = value; }
        }

        internal int NetworkId
        {
            get { return networkId.Value; }
            private set { networkId.Value = value; }
        }

        internal byte[] IpAddress
        {
            get { return ipAddress.Value; }
            private set { ipAddress.Value = value; }
        }

        internal byte[] MacAddress
        {
            get { return macAddress.Value; }
            private set { macAddress.Value = value; }
        }

        internal uint LinkSpeed
        {
            get { return linkSpeed.Value; }
            private set { linkSpeed.Value = value; }
        }

        /// <summary>
        /// Example: an IPv4 address with a 5-byte SSID gives 5 + 6 + 1 + 4 + 6 = 22 ByteFields,
        /// plus one UShortField, one IntField and one UIntField.
        /// </summary>
        private static int SizeOfFields(int ipLength, int ssidLength)
        {
            int size = UShortField.SizeOf;
            size += ssidLength*ByteField.SizeOf;
            size += 6*ByteField.SizeOf;
            size += IntField.SizeOf;
            size += ByteField.SizeOf;

            // Any ipLength other than 4 or 16 adds no address bytes, matching SetupFields, which
            // then creates no address field.
            if (ipLength == 4)
            {
                size += 4*ByteField.SizeOf;
            }
            
            if (16 == ipLength)
            {
                size += 16*ByteField.SizeOf;
            }

            size += 6*ByteField.SizeOf;
            size += UIntField.SizeOf;
            return size;
        }

        private void SetupFields(int ipLength, int ssidLength)
        {
            // `this.` is needed because the ssidLength parameter hides the field of the same name.
            this.ssidLength = new UShortField(this);
            ssid = new ByteArrayField(ssidLength, this);
            bssid = new ByteArrayField(6, this);
            networkId = new IntField(this);
            ipAddressLength = new ByteField(this);

            // For any other length ipAddress stays unset, so IpAddress must not be read on such a
            // frame.
            switch (ipLength)
            {
                case Ipv4Length:
                    ipAddress = new ByteArrayField(Ipv4Length, this);
                    break;
                case Ipv6Length:
                    ipAddress = new ByteArrayField(Ipv6Length, this);
                    break;
            }

            macAddress = new ByteArrayField(6, this);
            linkSpeed = new UIntField(this);
        }
    }
}
