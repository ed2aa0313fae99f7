/*
 * Holds one LTE power sample (block-relative time, power, CINR and four optional sync CINR values)
 * and converts it to and from a compact binary record. Serialize writes a two-byte version header,
 * then the fields in a fixed order, with each optional value written as a presence flag plus a
 * float only when set. Deserialize reads the same layout back, and SerializeSize predicts the byte
 * count, so all three must change together.
 */
using System;
using System.IO;
using System.Linq;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.Core.Utilities;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    /// <summary>
    /// Signal/measurement value.
    /// </summary>
    [Serializable]
    public class PowerValue : SerializableItem
    {
        /// <summary>
        /// Version stamped into every record this instance writes. Only the constructor sets it, so
        /// an object built by Deserialize also writes SerializeVersion.Version_1_0, whatever header
        /// it read.
        /// </summary>
        private readonly Version currentVersion;

        public PowerValue()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        /// <summary>
        /// Time from the start of the block in nanoseconds.
        /// </summary>
        public int TimeFromStartOfBlockInNs { get; internal set; }

        /// <summary>
        /// Power in DBm.
        /// </summary>
        public float PowerInDBm { get; internal set; }

        /// <summary>
        /// Carrier-to-interference plus noise ratio in db.
        /// </summary>
        public float CinrInDB { get; internal set; }

        /// <summary>
        /// Optional cinr primary sync in DB.
        /// </summary>
        public float? OptionalCinrPSyncInDB { get; internal set; }

        /// <summary>
        /// Optional cinr secondary sync in DB.
        /// </summary>
        public float? OptionalCinrSSyncInDB { get; internal set; }

        /// <summary>
        /// Optional amplitude based cinr primary sync in DB.
        /// </summary>
        public float? OptionalAmpBasedCinrPSyncInDB { get; internal set; }

        /// <summary>
        /// Optional amplitude based cinr secondary sync in DB.
        /// </summary>
        public float? OptionalAmpBasedCinrSSyncInDB { get; internal set; }

        internal static PowerValue Deserialize(BinaryReader reader)
        {
            var majorVersion = reader.ReadByte();
            var minorVersion = reader.ReadByte();
            var version = new Version(majorVersion, minorVersion);
            var powerValue = new PowerValue();
            // For a header older than Version_1_0, no further bytes are read and the object keeps
            // its default values. Newer headers are read with this same layout.
            if (version >= SerializeVersion.Version_1_0)
            {
                powerValue.TimeFromStartOfBlockInNs = reader.ReadInt32();
                powerValue.PowerInDBm = reader.ReadSingle();
                powerValue.CinrInDB = reader.ReadSingle();
                // Each optional float is preceded by a one-byte presence flag. The float is read
                // only when the flag is true; otherwise the property stays null.
                var hasValue = reader.ReadBoolean();
                if (hasValue)
                    powerValue.OptionalCinrPSyncInDB = reader.ReadSingle();
                hasValue = reader.ReadBoolean();
                if (hasValue)
                    powerValue.OptionalCinrSSyncInDB = reader.ReadSingle();
                hasValue = reader.ReadBoolean();
                if (hasValue)
                    powerValue.OptionalAmpBasedCinrPSyncInDB = reader.ReadSingle();
                hasValue = reader.ReadBoolean();
                if (hasValue)
                    powerValue.OptionalAmpBasedCinrSSyncInDB = reader.ReadSingle();
            }
            return powerValue;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            // Major and minor are each narrowed to one byte, matching the two ReadByte calls in
            // Deserialize.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(TimeFromStartOfBlockInNs);
            writer.Write(PowerInDBm);
            writer.Write(CinrInDB);
            // These flag-then-value pairs must stay in the order Deserialize reads them, or every
            // later field would be misaligned.
            writer.Write(OptionalCinrPSyncInDB.HasValue);
            if (OptionalCinrPSyncInDB.HasValue)
                writer.Write(OptionalCinrPSyncInDB.Value);
            writer.Write(OptionalCinrSSyncInDB.HasValue);
            if (OptionalCinrSSyncInDB.HasValue)
                writer.Write(OptionalCinrSSyncInDB.Value);
            writer.Write(OptionalAmpBasedCinrPSyncInDB.HasValue);
            if (OptionalAmpBasedCinrPSyncInDB.HasValue)
                writer.Write(OptionalAmpBasedCinrPSyncInDB.Value);
            writer.Write(OptionalAmpBasedCinrSSyncInDB.HasValue);
            if (OptionalAmpBasedCinrSSyncInDB.HasValue)
                writer.Write(OptionalAmpBasedCinrSSyncInDB.Value);
        }

        internal override int SerializeSize()
        {
            // 14 covers the two version bytes, the two required floats and the four one-byte
            // flags; 4 is the int time, and each present optional adds 4. Example: with only
            // OptionalCinrPSyncInDB set, 4+4+14 = 22 bytes; with none set, 18.
            int size = 4 + (OptionalCinrPSyncInDB == null ? 0 : 4) + (OptionalCinrSSyncInDB == null ? 0 : 4) + (OptionalAmpBasedCinrPSyncInDB == null ? 0 : 4) + (OptionalAmpBasedCinrSSyncInDB == null ? 0 : 4) + 14;
            return size;
        }
    }
}
