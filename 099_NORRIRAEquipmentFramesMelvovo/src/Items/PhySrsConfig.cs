using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// Sounding reference signal settings from one record, stored behind the same two-byte version
    /// header. Setters are internal, so code outside this assembly can only read the values.
    /// </summary>
    [Serializable, CLSCompliant(false)]
    [DisplayName("PHY SRS Configuration")]
    public class PhySrsConfig : SerializableItem
    {
        #region Private Fields
        /// <summary>
        /// Version written into every record's header, whatever version the instance was read from.
        /// </summary>
        private Version currentVersion = SerializeVersion.Version_1_0;
        private Boolean enabled;
        private Boolean ueSpecificValid;
        private Byte cyclicShift;
        private Boolean indefiniteDuration;
        private Byte frequencyDomainPosition;
        private Boolean simultaneousAnAndSrs;
        private Byte srsBwConfig;
        private UInt16 srsConfigurationIndex;
        private Byte srsHoppingBandwidth;
        private Boolean srsMaxUpPts;
        private Byte srsSfConfig;
        private Byte srsUeRelatedBandwidth;
        private Byte transmissionComb;
        #endregion
        #region Ctor
        /// <summary>
        /// Initializes a new default instance of the PhySrsConfig class.
        /// </summary>
        public PhySrsConfig()
            : this(false, false, 0, false, 0, false, 0, 0, 0, false, 0, 0, 0)
        {
        }
        /// <summary>
        /// Initializes a new specified instance of the PhySrsConfig class.
        /// </summary>
        /// <param name="enabled">enabled</param>
        /// <param name="ueSpecificValid">ueSpecificValid</param>
        /// <param name="cyclicShift">Cyclic shift</param>
        /// <param name="indefiniteDuration">Indefinite duration</param>
        /// <param name="frequencyDomainPosition">Frequency Domain Position</param>
        /// <param name="simultaneousAnAndSrs">Simultaneous AnAnd SRS</param>
        /// <param name="srsBwConfig">Srs bandwidth configuration</param>
        /// <param name="srsConfigurationIndex">SRS Configuration Index</param>
        /// <param name="srsHoppingBandwidth">SRS Hopping Bandwidth</param>
        /// <param name="srsMaxUpPts">SRS Max UL Pilot Timeslots</param>
        /// <param name="srsSfConfig">SRS Sub Frame Configuration</param>
        /// <param name="srsUeRelatedBandwidth">SRS UE Related Bandwidth</param>
        /// <param name="transmissionComb">Transmission Comb</param>
        public PhySrsConfig(Boolean enabled,
                            Boolean ueSpecificValid,
                            Byte cyclicShift,
                            Boolean indefiniteDuration,
                            Byte frequencyDomainPosition,
                            Boolean simultaneousAnAndSrs,
                            Byte srsBwConfig,
            UInt16 srsConfigurationIndex,
                            Byte srsHoppingBandwidth,
                            Boolean srsMaxUpPts,
                            Byte srsSfConfig,
                            Byte srsUeRelatedBandwidth,
                            Byte transmissionComb)
        {
            // The parameterless constructor comes here with every flag false and every number
            // zero. These are the same values Deserialize returns for a record below Version_1_0.
            Enabled = enabled;
            UeSpecificValid = ueSpecificValid;
            CyclicShift = cyclicShift;
            IndefiniteDuration = indefiniteDuration;
            FrequencyDomainPosition = frequencyDomainPosition;
            SimultaneousAnAndSrs = simultaneousAnAndSrs;
            SrsBwConfig = srsBwConfig;
            SrsConfigurationIndex = srsConfigurationIndex;
            SrsHoppingBandwidth = srsHoppingBandwidth;
            SrsMaxUpPts = srsMaxUpPts;
            SrsSfConfig = srsSfConfig;
            SrsUeRelatedBandwidth = srsUeRelatedBandwidth;
            TransmissionComb = transmissionComb;
        }
        #endregion
        /// <summary>
        /// Gets a boolean that indicates whether the the device SRS is enabled.
        /// </summary>
        [DisplayName("Enabled")]
        public Boolean Enabled
        {
            get { return enabled; }
            internal set { enabled = value; }
        }
        /// <summary>
        /// Gets a boolean that indicates whether the UE Specific Reference Signal is Valid.
        /// </summary>
        [DisplayName("UE Specific Valid")]
        public Boolean UeSpecificValid
        {
            get { return ueSpecificValid; }
            internal set { ueSpecificValid = value; }
        }
        /// <summary>
        /// Gets the cyclic shift.
        /// </summary>
        [DisplayName("Cyclic Shift")]
        public Byte CyclicShift
        {
            get { return cyclicShift; }
            internal set { cyclicShift = value; }
        }
        /// <summary>
        /// Gets a boolean that indicates whether the duration is indefinite or not.
        /// </summary>
        [DisplayName("Indefinite Duration")]
        public Boolean IndefiniteDuration
        {
            get { return indefiniteDuration; }
            internal set { indefiniteDuration = value; }
        }
        /// <summary>
        /// Gets the frequency domain position.
        /// </summary>
        [DisplayName("Frequency Domain Position")]
        public Byte FrequencyDomainPosition
        {
            get { return frequencyDomainPosition; }
            internal set { frequencyDomainPosition = value; }
        }
        /// <summary>
        /// Gets a boolean that indicates whether the simultaneous An And SRS is true or not.
        /// </summary>
        [DisplayName("Simultaneous An And SRS")]
        public Boolean SimultaneousAnAndSrs
        {
            get { return simultaneousAnAndSrs; }
            internal set { simultaneousAnAndSrs = value; }
        }
        /// <summary>
        /// Gets the SRS bandwidth configuration.
        /// </summary>
        [DisplayName("SRS Bandwidth Configuration")]
        public Byte SrsBwConfig
        {
            get { return srsBwConfig; }
            internal set { srsBwConfig = value; }
        }
        /// <summary>
        /// Gets the SRS configuration index.
        /// </summary>
        [DisplayName("SRS Configuration Index")]
        public UInt16 SrsConfigurationIndex
        {
            get { return srsConfigurationIndex; }
            internal set { srsConfigurationIndex = value; }
        }
        /// <summary>
        /// Gets the SRS hopping bandwidth.
        /// </summary>
        [DisplayName("SRS Hopping Bandwidth")]
        public Byte SrsHoppingBandwidth
        {
            get { return srsHoppingBandwidth; }
            internal set { srsHoppingBandwidth = value; }
        }
        /// <summary>
        /// Gets a boolean indicating whether SRS has a maximum up pilot timeslots or not. 
        /// </summary>
        [DisplayName("SRS Max UL Pilot Timeslots")]
        public Boolean SrsMaxUpPts
        {
            get { return srsMaxUpPts; }
            internal set { srsMaxUpPts = value; }
        }
        /// <summary>
        /// Gets the SRS SF configuration.
        /// </summary>
        [DisplayName("SRS Sub Frame Configuration")]
        public Byte SrsSfConfig
        {
            get { return srsSfConfig; }
            internal set { srsSfConfig = value; }
        }
        /// <summary>
        /// Gets the SRS UE related bandwidth.
        /// </summary>
        [DisplayName("SRS UE Related Bandwidth")]
        public Byte SrsUeRelatedBandwidth
        {
            get { return srsUeRelatedBandwidth; }
            internal set { srsUeRelatedBandwidth = value; }
        }
        /// <summary>
        /// Gets the transmission comb.
        /// </summary>
        [DisplayName("Transmission Comb")]
        public Byte TransmissionComb
        {
            get { return transmissionComb; }
            internal set { transmissionComb = value; }
        }
        /// <summary>
        /// Deserializes data from the binary stream into a new PhySrsConfig object.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>A new PhySrsConfig object</returns>
        internal static PhySrsConfig Deserialize(BinaryReader reader)
        {
            // Two-byte version header. These reads must stay ahead of the payload, in the same
            // order Serialize writes them.
            Byte majorVersion = reader.ReadByte();
            Byte minorVersion = reader.ReadByte();
            Version version = new Version(majorVersion, minorVersion);

            // These defaults match the parameterless constructor. A record without a payload
            // therefore yields the same values as a default instance.
            Boolean enabled = false;
            Boolean ueSpecificValid = false;
            Byte cyclicShift = 0;
            Boolean indefiniteDuration = false;
            Byte frequencyDomainPosition = 0;
            Boolean simultaneousAnAndSrs = false;
            Byte srsBwConfig = 0;
            UInt16 srsConfigurationIndex = 0;
            Byte srsHoppingBandwidth = 0;
            Boolean srsMaxUpPts = false;
            Byte srsSfConfig = 0;
            Byte srsUeRelatedBandwidth = 0;
            Byte transmissionComb = 0;

            // Below Version_1_0 only the two header bytes are consumed and nothing else is read.
            if (version >= SerializeVersion.Version_1_0)
            {
                // ReadBoolean takes one byte and treats any nonzero value as true. A flag stored
                // as 2 comes back true and is rewritten as 1.
                enabled = reader.ReadBoolean();
                ueSpecificValid = reader.ReadBoolean();
                cyclicShift = reader.ReadByte();
                indefiniteDuration = reader.ReadBoolean();
                frequencyDomainPosition = reader.ReadByte();
                simultaneousAnAndSrs = reader.ReadBoolean();
                srsBwConfig = reader.ReadByte();
                // This is the only two-byte field, a little-endian UInt16 between SrsBwConfig and
                // SrsHoppingBandwidth. Moving it or changing its width shifts every field after
                // it.
                srsConfigurationIndex = reader.ReadUInt16();
                srsHoppingBandwidth = reader.ReadByte();
                srsMaxUpPts = reader.ReadBoolean();
                srsSfConfig = reader.ReadByte();
                srsUeRelatedBandwidth = reader.ReadByte();
                transmissionComb = reader.ReadByte();
            }

            return new PhySrsConfig(enabled, ueSpecificValid, cyclicShift, indefiniteDuration,
                                    frequencyDomainPosition, simultaneousAnAndSrs, srsBwConfig,
                                    srsConfigurationIndex, srsHoppingBandwidth, srsMaxUpPts, srsSfConfig,
                                    srsUeRelatedBandwidth, transmissionComb);
        }
        /// <summary>
        /// Serializes the object implementing data to the binary stream.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // The Byte casts keep the header at two bytes. A version part above 255 would wrap.
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            // Each Boolean is written as a single byte, 1 or 0. The order of the writes below is
            // the layout Deserialize expects, field for field.
            writer.Write(Enabled);
            writer.Write(UeSpecificValid);
            writer.Write(CyclicShift);
            writer.Write(IndefiniteDuration);
            writer.Write(FrequencyDomainPosition);
            writer.Write(SimultaneousAnAndSrs);
            writer.Write(SrsBwConfig);
            // The UInt16 property type selects the two-byte Write overload. Changing the property
            // type changes the record size and the layout.
            writer.Write(SrsConfigurationIndex);
            writer.Write(SrsHoppingBandwidth);
            writer.Write(SrsMaxUpPts);
            writer.Write(SrsSfConfig);
            writer.Write(SrsUeRelatedBandwidth);
            writer.Write(TransmissionComb);
        }
        /// <summary>
        /// Gets the size of the object implementatin if serialized.
        /// </summary>
        /// <returns>The serialized size.</returns>
        internal override int SerializeSize()
        {
            // 2 header bytes + 5 one-byte Booleans + 7 Bytes + 2 bytes for SrsConfigurationIndex =
            // 16. This must change together with Serialize.
            return 16;
        }
    }
}
