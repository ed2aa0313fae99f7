/*
 * Describes a fixed-size request element made of an RSSI threshold and four single-byte settings,
 * and turns it into and out of binary form with a two-byte version prefix. Serialize writes the
 * major and minor version, the threshold widened to double, and then the signal count, transmit
 * antenna ports, receive antenna ports and cyclic prefix, in that order. Deserialize reads the
 * same layout and keeps the version it found. SerializeSize returns the same total whatever the
 * field values are.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    [Serializable]
    [CLSCompliant(false)]
    public class EnhancedTopNSignalRequestElement : SerializableItem
    {
        /// <summary>
        /// Deserialize replaces this with the version read, so that version is what gets written
        /// back.
        /// </summary>
        Version m_currentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// Chains to the main constructor with every field set to zero, which is the same state
        /// Deserialize produces for a version below 1.0.
        /// </summary>
        public EnhancedTopNSignalRequestElement() : this(0.0f, 0, 0, 0, 0)
        {
        }

        public EnhancedTopNSignalRequestElement(float carrierRssiThreshold,
                                                byte numberOfSignals,
                                                byte optionalNumberOfTxAntennaPorts,
                                                byte optionalNumberOfRxAntennaPorts,
                                                byte optionalCyclicPrefix)
        {
            this.CarrierRssiThreshold = carrierRssiThreshold;
            this.NumberOfSignals = numberOfSignals;
            this.OptionalNumberOfTxAntennaPorts = optionalNumberOfTxAntennaPorts;
            this.OptionalNumberOfRxAntennaPorts = optionalNumberOfRxAntennaPorts;
            this.OptionalCyclicPrefix = optionalCyclicPrefix;
        }

        public float CarrierRssiThreshold { get; internal set; }

        public byte NumberOfSignals { get; internal set; }

        public byte OptionalNumberOfTxAntennaPorts { get; internal set; }

        public byte OptionalNumberOfRxAntennaPorts { get; internal set; }

        public byte OptionalCyclicPrefix { get; internal set; }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte) this.m_currentVersion.Major);
            writer.Write((byte) this.m_currentVersion.Minor);
            // Widened to an 8-byte double. Deserialize narrows it back to float, so the value
            // comes through unchanged.
            writer.Write((double) this.CarrierRssiThreshold);
            // These four bytes must stay in this order, because Deserialize reads them back by
            // position.
            writer.Write(this.NumberOfSignals);
            writer.Write(this.OptionalNumberOfTxAntennaPorts);
            writer.Write(this.OptionalNumberOfRxAntennaPorts);
            writer.Write(this.OptionalCyclicPrefix);
        }

        internal static EnhancedTopNSignalRequestElement Deserialize(BinaryReader reader)
        {
            var majorVersion = reader.ReadByte();
            var minorVersion = reader.ReadByte();
            var currentVersion = new Version(majorVersion, minorVersion);

            var carrierRssiThreshold = default(float);
            var numberOfSignals = default(byte);
            var optionalNumberOfTxAntennaPorts = default(byte);
            var optionalNumberOfRxAntennaPorts = default(byte);
            var optionalCyclicPrefix = default(byte);

            // With a version below 1.0, no fields are read and every value stays zero.
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                carrierRssiThreshold = (float) reader.ReadDouble();
                numberOfSignals = reader.ReadByte();
                optionalNumberOfTxAntennaPorts = reader.ReadByte();
                optionalNumberOfRxAntennaPorts = reader.ReadByte();
                optionalCyclicPrefix = reader.ReadByte();
            }

            // The initializer runs after the constructor, so the stored version is the one read
            // from the stream.
            return new EnhancedTopNSignalRequestElement(
                                                        carrierRssiThreshold,
                                                        numberOfSignals,
                                                        optionalNumberOfTxAntennaPorts,
                                                        optionalNumberOfRxAntennaPorts,
                                                        optionalCyclicPrefix)
                   {
                       m_currentVersion = currentVersion
                   };
        }


        /// <summary>
        /// The total is 2 + 8 + 1 + 1 + 1 + 1 = 14 bytes, so the element always has the same size.
        /// </summary>
        internal override int SerializeSize()
        {
            return 2 + // version
                   8 + //  CarrierRssiThreshold is Double,  8 bytes
                   1 + // Number of Signals,     1 byte
                   1 + // optionalNumberOfTxAntennaPorts , 1 byte
                   1 + // optionalNumberOfRxAntennaPorts,  1 byte
                   1; //  optionalCyclicPrefix,            1 byte
        }
    }
}
