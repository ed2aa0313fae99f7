namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma
{
    #region Using Directives

    using System;
    using System.IO;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

    #endregion

    /// <summary>
    /// Represents a path peak. This item is used in all active set measurement frames on W-CDMA. The path delay can be calculated from the time delay.
    /// </summary>
    [Serializable]
    public class PeakInformation : SerializableItem
    {
        #region Public constants

        /// <summary>
        /// Represents the CIR sampling rate in hertz.
        /// </summary>
        public const int CirSamplingRateInHz = 6553600;

        /// <summary>
        /// Represents an invalid value.
        /// </summary>
        public const short Invalid = -32768;

        #endregion

        #region Private Fields

        private System.Version m_currentVersion;
        /// <summary>
        /// The delay is counted in samples at CirSamplingRateInHz. For example, 65536 samples /
        /// 6553600 Hz = 10 ms, and one sample is about 0.15 µs.
        /// </summary>
        private int timeDelayInCirSamples;
        private short peakPower;
        /// <summary>
        /// A null optional means absent. In the binary form each optional is preceded by a presence
        /// flag.
        /// </summary>
        private SchPowerValues optionalSchPowerValues = null;
        private short? optionalDopplerShift = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PeakInformation"/> class.
        /// </summary>
        public PeakInformation()
        {
            m_currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the time delay in cir samples.
        /// </summary>
        public int TimeDelayInCirSamples
        {
            get
            {
                return timeDelayInCirSamples;
            }

            internal set
            {
                timeDelayInCirSamples = value;
            }
        }

        /// <summary>
        /// Gets or sets the peak power.
        /// </summary>
        /// <remarks>
        /// Measured in decibel-milliwatts (dBm).
        /// </remarks>
        public short RawPeakPower
        {
            get
            {
                return peakPower;
            }

            internal set
            {
                peakPower = value;
            }
        }

        /// <summary>
        /// Gets or sets the peak power.
        /// </summary>
        /// <remarks>
        /// Measured in decibel-milliwatts (dBm).
        /// Wraps the <see cref="RawPeakPower"/>
        /// </remarks>
        public ReceivedSignalStrength PeakPower
        {
            get
            {
                // The sentinel -32768 is checked before scaling, so it never turns into -327.68
                // dBm.
                if (RawPeakPower == Invalid)
                {
                    return ReceivedSignalStrength.InvalidValue;
                }

                // The raw value is scaled by 1/100. For example, raw -8550 gives -85.5 dBm. The
                // double divisor keeps the fraction, which integer division would drop.
                return new ReceivedSignalStrength(RawPeakPower / 100.0, Unit.Decibel_milliwatt);
            }
        }

        /// <summary>
        /// Gets or sets various path peak power values.
        /// </summary>
        /// <remarks>
        /// Not every NORRIRA supported frame on RohdeSchwarz networks offers these values, these are only output if
        /// Measurement/Network/Receivers mesurement results are measured
        /// Measured in decibel-milliwatts (dBm).
        /// </remarks>
        public SchPowerValues OptionalSchPowerValues
        {
            get
            {
                return optionalSchPowerValues;
            }

            internal set
            {
                optionalSchPowerValues = value;
            }
        }

        /// <summary>
        /// Gets or sets the doppler shift.
        /// </summary>
        /// <remarks>
        /// An optional value being deserialized from serialized binary PeakInformation.
        /// Not every NORRIRA supported frame on RohdeSchwarz networks offers this value, for example IS-95 or PDC
        /// </remarks>
        public short? OptionalRawDopplerShift
        {
            get
            {
                return optionalDopplerShift;
            }

            internal set
            {
                optionalDopplerShift = value;
            }
        }

        /// <summary>
        /// Gets or sets the doppler shift.
        /// </summary>
        /// <remarks>
        /// An optional value being deserialized from serialized binary PeakInformation.
        /// Not every NORRIRA supported frame on RohdeSchwarz networks offers this value, for example IS-95 or PDC
        /// Wraps the <see cref="OptionalRawDopplerShift"/>.
        /// </remarks>
        public DopplerFrequency DopplerShift
        {
            get
            {
                if (OptionalRawDopplerShift != null)
                {
                    // The raw Hz value is widened to long and not scaled, so raw 150 gives 150 Hz.
                    return new DopplerFrequency(Convert.ToInt64(OptionalRawDopplerShift), Unit.Hertz);
                }

                return DopplerFrequency.InvalidValue;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Deserializes a given binary stream into a <see cref="PeakInformation"/> object.
        /// </summary>
        /// <param name="reader">The binary reader providing the binary stream.</param>
        /// <returns>A <see cref="PeakInformation"/> object containing all information extracted from the binary reader.</returns>
        internal static PeakInformation Deserialize(BinaryReader reader)
        {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version version = new Version(major, minor);

            PeakInformation peakInformation = new PeakInformation();
            // With an older version nothing past the header is read, and both optionals stay null.
            if (version >= SerializeVersion.Version_1_0)
            {
                peakInformation.TimeDelayInCirSamples = reader.ReadInt32();
                peakInformation.RawPeakPower = reader.ReadInt16();

                // Each optional is preceded by a one-byte flag, and the SCH block comes before
                // Doppler. This order must match Serialize exactly.
                bool optionalSchPowerValuesAvailable = reader.ReadBoolean();
                if (optionalSchPowerValuesAvailable)
                {
                    // The nested block sits between the two flags. If it reads more or fewer bytes
                    // than it occupies, the Doppler flag is taken from the wrong offset.
                    peakInformation.OptionalSchPowerValues = SchPowerValues.Deserialize(reader);
                }

                bool optionalRawDopplerShiftAvailable = reader.ReadBoolean();
                if (optionalRawDopplerShiftAvailable)
                {
                    peakInformation.OptionalRawDopplerShift = reader.ReadInt16();
                }
            }

            return peakInformation;
        }

        /// <summary>
        /// Serializes this as a binary.
        /// </summary>
        /// <param name="writer">The BinaryWriter that shall be used to perform the actions.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // The order must mirror Deserialize: version, delay, power, SCH flag and block, then
            // Doppler flag and value.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);
            writer.Write(this.TimeDelayInCirSamples);
            writer.Write(this.RawPeakPower);

            // Serialize SCH Power data (optional)
            // Write information if schPower measurements are available.
            writer.Write(OptionalSchPowerValues != null);
            // The flag above is written even when the values are absent, so readers always find
            // it.
            if (OptionalSchPowerValues != null)
            {
                OptionalSchPowerValues.Serialize(writer);
            }

            // Serialize Doppler Frequency data (optional)
            // Write information if Doppler information are available.
            writer.Write(OptionalRawDopplerShift.HasValue);
            // The Doppler flag takes one byte, and the value takes another 2 bytes only when
            // present.
            if (OptionalRawDopplerShift.HasValue)
            {
                writer.Write(OptionalRawDopplerShift.Value);
            }
        }

        /// <summary>
        /// Calculates the size when serialized as a binary.
        /// </summary>
        /// <returns>The size of this item when serialized</returns>
        internal override int SerializeSize()
        {
            // Serialized version: 2 bytes
            int size = 2;
            //// Serialized timeDelayInCirSamples: 4 bytes
            size += 4;
            //// Serialized peakPower: 2 bytes
            size += 2;
            //// Serialized optionalSchPowerValuesAvailable: 1 byte
            size += 1;
            //// Serialized OptionalSchPowerValues: n bytes
            size += OptionalSchPowerValues == null ? 0 : OptionalSchPowerValues.SerializeSize();
            //// Serialized optionalRawDopplerShiftAvailable: 1 byte
            size += 1;
            //// Serialized optionalRawDopplerShift: n bytes
            size += OptionalRawDopplerShift == null ? 0 : 2;
            // With both optionals absent the size is 2 + 4 + 2 + 1 + 1 = 10. Doppler alone gives
            // 12. SCH values add their own SerializeSize.
            return size;
        }

        #endregion
    }
}
