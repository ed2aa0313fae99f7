namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

    /// <summary>
    /// Channel impulse response.
    /// </summary>
    [Serializable]
    public class ChannelImpulseResponse : SerializableItem
    {
        /// <summary>
        /// Serialize writes this version as the two-byte header. It defaults to 1.0 when the
        /// parameterless constructor is used.
        /// </summary>
        private readonly Version currentVersion = SerializeVersion.Version_1_0;
        private int timestamp;
        private long deviceTime;
        private PowerDelayProfile powerDelayProfile;
        private Collection<Peak> peaks;
        public ChannelImpulseResponse()
        {
        }

        /// <summary>
        /// Only the header bytes depend on this version. The body written by Serialize is the same
        /// whatever version is given.
        /// </summary>
        public ChannelImpulseResponse(Version version)
        {
            this.currentVersion = version;
        }

        /// <summary>
        /// Gets the timestamp associated with the data.
        /// </summary>
        public int Timestamp
        {
            get { return this.timestamp; }
            internal set { this.timestamp = value; }
        }

        /// <summary>
        /// Gets the device time.
        /// </summary>
        public long DeviceTime
        {
            get { return this.deviceTime; }
            internal set { this.deviceTime = value; }
        }

        /// <summary>
        /// Gets the power delay profile.
        /// </summary>
        public PowerDelayProfile PowerDelayProfile
        {
            get { return this.powerDelayProfile; }
            internal set { this.powerDelayProfile = value; }
        }

        /// <summary>
        /// Gets the peaks in the CIR.
        /// </summary>
        public Collection<Peak> Peaks
        {
            get { return this.peaks; }
            internal set { this.peaks = value; }
        }

        /// <summary>
        /// Deserializes a channel impulse response from an binary reader.
        /// </summary>
        /// <param name="reader">Binary reader serialized channel impulse response is read from.</param>
        /// <returns>Deserialized channel impulse response.</returns>
        internal static ChannelImpulseResponse Deserialize(BinaryReader reader)
        {
            // Every item starts with a major and minor byte. The body is read only when that
            // version is 1.0 or later. Otherwise the result keeps its defaults, with
            // PowerDelayProfile and Peaks left null.
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            var version = new Version(major, minor);

            // The parameterless constructor is used here, so the result's own version is 1.0
            // whatever version was read.
            var cir = new ChannelImpulseResponse();
            if (version >= SerializeVersion.Version_1_0)
            {
                cir.Timestamp = reader.ReadInt32();
                cir.DeviceTime = reader.ReadInt64();
                cir.PowerDelayProfile = NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.PowerDelayProfile.Deserialize(reader);
                cir.Peaks = new Collection<Peak>(ObjectFrameSerializationHelper.DeserializeList<Peak>(reader, Peak.Deserialize));
            }

            return cir;
        }

        /// <summary>
        /// Serializes the channel impulse response.
        /// </summary>
        /// <param name="writer">Binary writer used for serialization.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // The major and minor numbers are cast to bytes, so values above 255 do not survive.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            writer.Write(this.Timestamp);
            writer.Write(this.DeviceTime);
            // PowerDelayProfile must be set before serializing, because a newly constructed
            // instance leaves it null.
            this.PowerDelayProfile.Serialize(writer);
            ObjectFrameSerializationHelper.Serialize(writer, this.Peaks, (binaryWriter, item) => item.Serialize(writer));
        }

        /// <summary>
        /// Gets the size of the deserialized result.
        /// </summary>
        /// <returns>Size of deserialized result.</returns>
        internal override int SerializeSize()
        {
            // The fixed part is 2 header bytes, 4 for the timestamp and 8 for the device time,
            // which is 14 bytes before the profile and the peaks.
            int size = 2;
            size += 4;
            size += 8;
            size += this.PowerDelayProfile.SerializeSize();
            size += ObjectFrameSerializationHelper.SerializeSize(this.Peaks, (peak) => { return peak.SerializeSize(); });
            return size;
        }
    }
}
