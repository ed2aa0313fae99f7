/*
 * Wraps a scan id, device id and scan number as a versioned item that writes a two-byte version
 * header followed by three 32-bit integers. Deserialize keeps the version it read, so Serialize
 * writes the same header back. SerializeSize reports the fixed 14 bytes.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    [Serializable]
    public class CommonRequestProperties : SerializableItem
    {
        private Version currentVersion;
        private int scanId;
        private int deviceId;
        private int scanNumber;
        
        /// <summary>
        /// All three values default to -1, the same value Deserialize uses for streams older than
        /// 1.0.
        /// </summary>
        public CommonRequestProperties()
      : this(-1, -1, -1)
        {
        }
        
        public CommonRequestProperties(int scanId, int deviceId, int scanNum)
        {
            currentVersion = SerializeVersion.Version_1_0;
            ScanId = scanId;
            DeviceId = deviceId;
            ScanNumber = scanNum;
        }
        
        public int ScanId
        {
          get
          {
            return scanId;
          }
          internal set
          {
            scanId = value;
          }
        }
        
        public int DeviceId
        {
          get
          {
            return deviceId;
          }
          internal set
          {
            deviceId = value;
          }
        }
        
        public int ScanNumber
        {
          get
          {
            return scanNumber;
          }
          internal set
          {
            scanNumber = value;
          }
        }
        
        internal static CommonRequestProperties Deserialize(BinaryReader reader)
        {
            // Major and minor each take one byte, so each part of the version is limited to 0
            // through 255.
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);
            int scanId;
            int deviceId;
            int scanNum;
            // Example: header bytes 1,0 give version 1.0 and three Int32 reads, 14 bytes in all.
            // Bytes 0,9 give 0.9, so only the two header bytes are consumed and every value is -1.
            if (version >= SerializeVersion.Version_1_0)
            {
              scanId = reader.ReadInt32();
              deviceId = reader.ReadInt32();
              scanNum = reader.ReadInt32();
            }
            else
            {
                scanId = -1;
                deviceId = -1;
                scanNum = -1;
            }
            CommonRequestProperties requestProperties = new CommonRequestProperties(scanId, deviceId, scanNum);
            // Keeps the version that was read instead of the constructor's 1.0, so a round trip
            // preserves the header.
            requestProperties.currentVersion = version;
            return requestProperties;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(ScanId);
            writer.Write(DeviceId);
            writer.Write(ScanNumber);
        }
        
        internal override int SerializeSize()
        {
            return 4 + 4 + 4 + 2;
        }
    }
}
