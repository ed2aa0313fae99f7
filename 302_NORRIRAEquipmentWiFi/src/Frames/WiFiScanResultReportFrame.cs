using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.WiFi;

namespace NORRIRA.Equipment.WiFi.Frames
{
    [Serializable]
    internal partial class WiFiScanResultReportFrame : NorriraPocketHeader
    {
        private ByteField cellIndex;
        private ByteField scanState;
        private UShortField ssidLength;
        private ByteArrayField ssid;
        private ByteArrayField bssid;
        private UShortField capabilitiesLength;
        private ByteArrayField capabilities;
        private UIntField frequency;
        private IntField rssi;

        /// <summary>
        /// Stored as one byte, so WiFiScanState values must fit in 0 to 255.
        /// </summary>
        internal WiFiScanState ScanState
        {
            get
            {
                return (WiFiScanState)scanState.Value;
            }
            private set
            {
                scanState.Value = (byte)value;
            }
        }

        /// <summary>
        /// Present only on frames whose state is On.
        /// </summary>
        internal byte CellIndex
        {
            get
            {
                return cellIndex.Value;
            }
            private set
            {
                cellIndex.Value = value;
            }
        }

        internal byte[] Ssid
        {
            get { return ssid.Value; }
            private set 
            {
                ssid.Value = value; 
            }
        }

        internal byte[] Bssid
        {
            get { return bssid.Value; }
            private set
            {
                bssid.Value = value; 
            }
        }

        internal byte[] Capabilities
        {
            get 
            {
                return capabilities.Value; 
            }
            private set
            {
                capabilities.Value = value;
            }
        }

        internal uint Frequency
        {
            get { return frequency.Value; }
            private set
            {
                frequency.Value = value;
            }
        }

        internal int Rssi
        {
            get 
            {
                return rssi.Value; 
            }
            private set 
            {
                rssi.Value = value;
            }
        }

        /// <summary>
        /// Must match SetupFields field for field. Only a successful scan carries data; any other
        /// state is the scan-state field alone. Example: On with a 5-byte SSID and 10
        /// capability bytes gives 1 + 1 + 5 + 6 + 10 = 23 ByteFields, two UShortFields, one
        /// UIntField and one IntField.
        /// </summary>
        private static int SizeOfFields(WiFiScanState wifiScanState, int ssidLength, int capabilitiesLength)
        {
            int sizeOfFields = ByteField.SizeOf;
            if (wifiScanState == WiFiScanState.On)
            {
                sizeOfFields += ByteField.SizeOf;
                sizeOfFields += UShortField.SizeOf;
                sizeOfFields += ssidLength*ByteField.SizeOf;
                sizeOfFields += 6*ByteField.SizeOf;
                sizeOfFields += UShortField.SizeOf;
                sizeOfFields += capabilitiesLength*ByteField.SizeOf;

                sizeOfFields += UIntField.SizeOf;
                sizeOfFields += IntField.SizeOf;
            }

            return sizeOfFields;
        }

        /// <summary>
        /// Created in frame order. For any state other than On only scanState exists, so the
        /// other properties must not be read on such a frame.
        /// </summary>
        private void SetupFields(WiFiScanState wifiScanState, int ssidL, int capabilitiesL)
        {
            scanState = new ByteField(this);
            if (wifiScanState == WiFiScanState.On)
            {
                cellIndex = new ByteField(this);
                ssidLength = new UShortField(this);
                ssid = new ByteArrayField(ssidL, this);
                bssid = new ByteArrayField(6, this);

                capabilitiesLength = new UShortField(this);
                capabilities = new ByteArrayField(capabilitiesL, this);

                frequency = new UIntField(this);
                rssi = new IntField(this);
            }
        }
    }
}
