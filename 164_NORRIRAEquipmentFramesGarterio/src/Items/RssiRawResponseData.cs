/*
 * Holds the raw signal readings taken at one frequency and frames them as two version bytes, an
 * Int32 frequency and a list of Single values. The float list goes through
 * ObjectFrameSerializationHelper with inline delegates that read and write one Single each, so
 * individual readings carry no per-value version header.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    [Serializable]
    public class RssiRawResponseData : SerializableItem
    {
        Version currentVersion = SerializeVersion.Version_1_0;
        int frequency;
        ReadOnlyCollection<float> rssi;

        public RssiRawResponseData(int frequency, ReadOnlyCollection<float> rssi)
        {
            this.Frequency = frequency;
            this.RSSIs = rssi;
        }

        public int Frequency
        {
            get { return frequency; }
            internal set { frequency = value; }
        }

        public ReadOnlyCollection<float> RSSIs
        {
            get { return rssi; }
            internal set { rssi = value; }
        }

        internal static RssiRawResponseData Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);

            int frequency = 0;
            // Defaults for a header older than 1.0: frequency 0 and an empty, non-null reading
            // list.
            ReadOnlyCollection<float> rssi = new List<float>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                frequency = reader.ReadInt32();
                // The frequency is read before the list, matching the order Serialize writes them.
                // Swapping either side would misalign every later field.
                rssi = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    binaryReader => binaryReader.ReadSingle()).AsReadOnly();
            }

            RssiRawResponseData rssiRawResponseData = new RssiRawResponseData(frequency, rssi);
            rssiRawResponseData.currentVersion = version;
            return rssiRawResponseData;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(Frequency);

            ObjectFrameSerializationHelper.Serialize(
                writer,
                RSSIs,
                (binaryWriter, item) => binaryWriter.Write(item));
        }

        internal override int SerializeSize()
        {
            // Two version bytes and four for the frequency, then the helper's list size at four
            // bytes per reading. For example, three readings contribute 12 bytes plus whatever the
            // helper adds for the list itself.
            return 2 + 4 + ObjectFrameSerializationHelper.SerializeSize(
                RSSIs,
                item => 4);//sizeof float
        }
    }
}
