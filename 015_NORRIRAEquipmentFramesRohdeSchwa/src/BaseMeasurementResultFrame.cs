/*
 * Holds a radio technology and a band direction as a frame payload, written as two 32-bit integers
 * and read back only when the stored version is at least 1.0. Also declares SerializableItem, the
 * abstract base for items that write themselves through a BinaryWriter and report their encoded
 * byte count. Each subclass pairs these with its own static Deserialize, which must read the same
 * layout.
 */
using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz
{
    public class BaseMeasurementResultFrame : ObjectFrame
    {
        private RadioTechnology m_technology;
        private BandDirections m_direction;

        public RadioTechnology Technology
        {
            get { return m_technology; }
            private set { m_technology = value; }
        }

        public BandDirections Direction
        {
            get { return m_direction; }
            private set { m_direction = value; }
        }

        /// <summary>
        /// Only subclasses can call this constructor. The values given here stay in place if
        /// Deserialize meets a version below 1.0.
        /// </summary>
        protected BaseMeasurementResultFrame(MessageIdentity messageIdentity, Version version, RadioTechnology technology, BandDirections direction)
            : base(messageIdentity, version, 0)
        {
            Technology = technology;
            Direction = direction;
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            BinaryReader reader = new BinaryReader(input);
            // For an older version nothing is read, so Technology and Direction keep their
            // constructor values.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                Technology = (RadioTechnology)reader.ReadInt32();
                Direction = (BandDirections)reader.ReadInt32();
            }
        }

        protected override void Serialize(Stream output)
        {
            // Disposing a BinaryWriter also closes the stream under it, so the writer is not
            // disposed here.
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write((Int32)Technology);
            writer.Write((Int32)Direction);
        }

        protected override int SerializeSize
        {
            // The 8 bytes are the two Int32 values written in Serialize; change both together.
            get { return 8; }
        }
    }

    [Serializable]    // If any of the SerializableItem derived subclasses are declared with fields holding values of subclass instances, those instances must also be Serializable. 
    public abstract class SerializableItem
    {
        internal abstract void Serialize(BinaryWriter writer);
        internal abstract int SerializeSize();
    }

}
