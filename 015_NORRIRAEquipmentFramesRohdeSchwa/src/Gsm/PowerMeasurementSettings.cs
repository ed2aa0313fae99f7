/*
 * Holds two integer power measurement settings and reads and writes them as a versioned binary
 * record. The record is two version bytes followed by RmsTimeInterval and ResultsPerTimeslot as
 * Int32 values, in that order. The header version comes from a static field that is set once by
 * the static constructor.
 */
using System;
using System.IO;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm
{
    public class PowerMeasurementSettings : SerializableItem
    {
        private static Version m_currentVersion;

        private Int32 m_rmsTimeInterval;
        private Int32 m_resultsPerTimeslot;

        public Int32 RmsTimeInterval
        {
            get { return m_rmsTimeInterval; }
            set { m_rmsTimeInterval = value; }
        }

        public Int32 ResultsPerTimeslot
        {
            get { return m_resultsPerTimeslot; }
            set { m_resultsPerTimeslot = value; }
        }

        internal static PowerMeasurementSettings Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();

            Version version = new Version(majorVersion, minorVersion);

            PowerMeasurementSettings pms = new PowerMeasurementSettings();
            // Below 1.0 only the header is read, so both settings stay 0.
            if (version >= Shared.SerializeVersion.Version_1_0)
            {
                pms.RmsTimeInterval = reader.ReadInt32();
                pms.ResultsPerTimeslot = reader.ReadInt32();
            }
            return pms;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)(m_currentVersion.Major));
            writer.Write((byte)(m_currentVersion.Minor));
            // The order must match Deserialize: the interval first, then the results per timeslot.
            writer.Write(RmsTimeInterval);
            writer.Write(ResultsPerTimeslot);
        }
        internal override int SerializeSize()
        {
            // 2 version bytes + 2 Int32 values of 4 bytes each = 10 bytes, matching what Serialize
            // writes.
            return 2 *1 + 2 * 4;
        }

        static PowerMeasurementSettings()
        {
            m_currentVersion = Shared.SerializeVersion.Version_1_0;
        }
    }
}
