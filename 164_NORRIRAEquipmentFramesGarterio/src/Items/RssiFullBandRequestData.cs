/*
 * Describes a full-band RSSI request as a start frequency, an end frequency, a spacing and a
 * measured bandwidth, serialized after a two-byte version header as four 32-bit integers.
 * Deserialize records the header version on the new instance so Serialize writes it back.
 * SerializeSize gives the fixed 18-byte length.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    [Serializable]
    public class RssiFullBandRequestData : SerializableItem
    {
        private Version currentVersion;
        private int startFrequency;
        private int endFrequency;
        private int spacing;
        private int measuredBandwidth;
        
        /// <summary>
        /// Values are stored as given, with no check on order or range, so a start above the end is
        /// accepted.
        /// </summary>
        public RssiFullBandRequestData(int startFreq, int endFreq, int spacing, int measuredBandwidth)
        {
            currentVersion = SerializeVersion.Version_1_0;
            StartFrequency = startFreq;
            EndFrequency = endFreq;
            Spacing = spacing;
            MeasuredBandwidth = measuredBandwidth;
        }
        
        public int StartFrequency
        {
          get
          {
            return startFrequency;
          }
          internal set
          {
            startFrequency = value;
          }
        }
        
        public int EndFrequency
        {
          get
          {
            return endFrequency;
          }
          internal set
          {
            endFrequency = value;
          }
        }
        
        public int Spacing
        {
          get
          {
            return spacing;
          }
          internal set
          {
            spacing = value;
          }
        }
        
        public int MeasuredBandwidth
        {
          get
          {
            return measuredBandwidth;
          }
          internal set
          {
            measuredBandwidth = value;
          }
        }
        
        /// <summary>
        /// This internal form leaves all four values at 0 with version 1.0.
        /// </summary>
        internal RssiFullBandRequestData()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
        
        internal static RssiFullBandRequestData Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);
            // Defaults are 0 here, unlike the -1 used by the common property items, so a pre-1.0
            // stream yields an all-zero request.
            int startFreq = 0;
            int endFreq = 0;
            int spacing = 0;
            int measuredBandwidth = 0;
            // Example: header bytes 1,0 pass the check, and the next 16 bytes become start, end,
            // spacing and bandwidth in that order.
            if (version >= SerializeVersion.Version_1_0)
            {
              startFreq = reader.ReadInt32();
              endFreq = reader.ReadInt32();
              spacing = reader.ReadInt32();
              measuredBandwidth = reader.ReadInt32();
            }
            return new RssiFullBandRequestData(startFreq, endFreq, spacing, measuredBandwidth){ currentVersion = version };
        }

        internal override void Serialize(BinaryWriter writer)
        {
            // Casting to byte keeps only the low 8 bits of each version part, the inverse of
            // Deserialize's ReadByte.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(StartFrequency);
            writer.Write(EndFrequency);
            writer.Write(Spacing);
            writer.Write(MeasuredBandwidth);
        }
        
        internal override int SerializeSize()
        {
          // Four 4-byte integers plus the 2 version bytes: 18.
          return 4 + 4 + 4 + 4 + 2;
        }
    }
}
