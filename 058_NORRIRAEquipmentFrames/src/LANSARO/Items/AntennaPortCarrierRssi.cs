namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;

    using NORRIRA.Equipment.Frames.LANSARO.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// The AntennaPortCarrierRssi class .
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class AntennaPortCarrierRssi : SerializableItem
    {
        /// <summary>
        /// The m_current version.
        /// </summary>
        private Version m_currentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// The antenna port.
        /// </summary>
        private byte antennaPort;

        /// <summary>
        /// The carrier rssi.
        /// </summary>
        private FloatSampledValue carrierRssi;

        /// <summary>
        /// Initializes a new instance of the <see cref="AntennaPortCarrierRssi" /> class.
        /// </summary>
        /// <param name="antennaPort">
        /// The antenna port.
        /// </param>
        /// <param name="carrierRssi">
        /// The carrier rssi.
        /// </param>
        public AntennaPortCarrierRssi(byte antennaPort, FloatSampledValue carrierRssi)
        {
            this.AntennaPort = antennaPort;
            this.CarrierRssi = carrierRssi;
        }

        /// <summary>
        /// Gets the antenna port.
        /// </summary>
        /// <value> The antenna port. </value>
        public byte AntennaPort
        {
            get
            {
                return this.antennaPort;
            }

            internal set
            {
                this.antennaPort = value;
            }
        }

        /// <summary>
        /// Gets the carrier rssi.
        /// </summary>
        /// <value> The carrier rssi. </value>
        public FloatSampledValue CarrierRssi
        {
            get
            {
                return this.carrierRssi;
            }

            internal set
            {
                this.carrierRssi = value;
            }
        }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte) this.m_currentVersion.Major);
            writer.Write((byte) this.m_currentVersion.Minor);
            writer.Write(this.AntennaPort);
            this.CarrierRssi.Serialize(writer);
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">
        /// The reader.
        /// </param>
        /// <returns> The <see cref="AntennaPortCarrierRssi"/>. An antenna port carrier rssi object.
        /// </returns>
        internal static AntennaPortCarrierRssi Deserialize(BinaryReader reader)
        {
            byte ap = 0;
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version currentVersion = new Version(major, minor);

            FloatSampledValue cr = new FloatSampledValue();
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                ap = reader.ReadByte();
                cr = FloatSampledValue.Deserialize(reader);
            }

            return new AntennaPortCarrierRssi(ap, cr) { m_currentVersion = currentVersion };
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        internal override int SerializeSize()
        {
            return 3 + this.CarrierRssi.SerializeSize();
        }
    }
}
