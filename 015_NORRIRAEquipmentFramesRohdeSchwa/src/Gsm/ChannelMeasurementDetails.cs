/*
 * Records, for one GSM channel number, which measurements are switched on, as eight flags, and
 * reads and writes them as a versioned binary record. The layout is two version bytes, an Int32
 * channel, then eight booleans of one byte each, read and written in the same order. The version
 * written comes from a static field, shared by all instances and set by the static constructor.
 */
using System;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm
{
    public class ChannelMeasurementDetails : SerializableItem
    {
        /// <summary>
        /// This field is static, so every instance writes the same version header.
        /// </summary>
        private static Version m_currentVersion;

        private Int32 m_channel;
        private bool m_schPower;
        private bool m_carrierToInterference;
        private bool m_dummyBurstRemoval;
        private bool m_dummyBurstPower;
        private bool m_tscPower;
        private bool m_channelPower;
        private bool m_spectrum;
        private bool m_failedSchTrials;

        public Int32 Channel
        {
            get { return m_channel; }
            set { m_channel = value; }
        }

        public bool SchPower
        {
            get { return m_schPower; }
            set { m_schPower = value; }
        }

        public bool CarrierToInterference
        {
            get { return m_carrierToInterference; }
            set { m_carrierToInterference = value; }
        }

        public bool DummyBurstRemoval
        {
            get { return m_dummyBurstRemoval; }
            set { m_dummyBurstRemoval = value; }
        }

        public bool DummyBurstPower
        {
            get { return m_dummyBurstPower; }
            set { m_dummyBurstPower = value; }
        }

        public bool TscPower
        {
            get { return m_tscPower; }
            set { m_tscPower = value; }
        }

        public bool ChannelPower
        {
            get { return m_channelPower; }
            set { m_channelPower = value; }
        }

        public bool Spectrum
        {
            get { return m_spectrum; }
            set { m_spectrum = value; }
        }

        public bool FailedSchTrials
        {
            get { return m_failedSchTrials; }
            set { m_failedSchTrials = value; }
        }

        internal static ChannelMeasurementDetails Deserialize(System.IO.BinaryReader reader)
        {

            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();

            Version version = new Version(majorVersion, minorVersion);
            ChannelMeasurementDetails cmd = new ChannelMeasurementDetails();
            // Below 1.0 only the header is consumed, and the result has Channel 0 and every flag
            // false.
            if (version >= Shared.SerializeVersion.Version_1_0)
            {
                cmd.Channel = reader.ReadInt32();
                // The flags are read in exactly the order Serialize writes them; reordering either
                // side shifts every later flag.
                cmd.SchPower = reader.ReadBoolean();
                cmd.CarrierToInterference = reader.ReadBoolean();
                cmd.DummyBurstRemoval = reader.ReadBoolean();
                cmd.DummyBurstPower = reader.ReadBoolean();
                cmd.TscPower = reader.ReadBoolean();
                cmd.ChannelPower = reader.ReadBoolean();
                cmd.Spectrum = reader.ReadBoolean();
                cmd.FailedSchTrials = reader.ReadBoolean();
            }
            return cmd;
        }

        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write((byte)(m_currentVersion.Major));
            writer.Write((byte)(m_currentVersion.Minor));
            // Write(Int32) puts out 4 bytes, and each Write(bool) that follows puts out a single
            // byte.
            writer.Write((Channel));
            writer.Write((SchPower));
            writer.Write((CarrierToInterference));
            writer.Write((DummyBurstRemoval));
            writer.Write((DummyBurstPower));
            writer.Write((TscPower));
            writer.Write((ChannelPower));
            writer.Write((Spectrum));
            writer.Write((FailedSchTrials));
        }

        internal override int SerializeSize()
        {
            // 2 version bytes + 4 for the channel + 8 one-byte flags = 14 bytes.
            return 2 * 1 + 1 * 4 + 8 * 1;
        }

        /// <summary>
        /// The static constructor runs before the type is first used, so m_currentVersion is set
        /// before any Serialize call.
        /// </summary>
        static ChannelMeasurementDetails()
        {
            m_currentVersion = Shared.SerializeVersion.Version_1_0;
        }
    }
}
