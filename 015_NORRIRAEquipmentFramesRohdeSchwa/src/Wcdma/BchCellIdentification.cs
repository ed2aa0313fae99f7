namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma
{
    #region Using Directives

    using System;
    using System.IO;
    using NORRIRA.Business;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

    #endregion

    /// <summary>
    /// Holds Broadcast Channel related network identification information.
    /// </summary>
    [Serializable]
    public class BchCellIdentification : SerializableItem
    {
        #region Private members

        /// <summary>
        /// Current version of serialization
        /// </summary>
        private readonly System.Version currentVersion;

        /// <summary>
        /// Wraps the <see cref="RawCellIdentity"/>.
        /// </summary>
        private RrcCellIdentity cellIdentity;

        /// <summary>
        /// Wraps the <see cref="RawMobileCountryCode"/>.
        /// </summary>
        private MobileCountryCode mobileCountryCode;

        /// <summary>
        /// Wraps the <see cref="RawMobileNetworkCode"/>.
        /// </summary>
        private MobileNetworkCode mobileNetworkCode;

        /// <summary>
        /// Field for the <see cref="RawCellIdentity"/>.
        /// </summary>
        private int rawCellIdentity;

        /// <summary>
        /// Field for the <see cref="RawMobileCountryCode"/>.
        /// </summary>
        private short rawMobileCountryCode;

        /// <summary>
        /// Field for the <see cref="RawMobileNetworkCode"/>.
        /// </summary>
        private short rawMobileNetworkCode;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BchCellIdentification"/> class.
        /// </summary>
        public BchCellIdentification()
        {
            // The field is readonly, so every instance serializes as Version_1_0, whatever version
            // it was read from.
            currentVersion = SerializeVersion.Version_1_0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the unique identifier of a base station and corresponding sector.
        /// </summary>
        public int RawCellIdentity
        {
            get
            {
                return rawCellIdentity;
            }

            internal set
            {
                rawCellIdentity = value;
            }
        }

        /// <summary>
        /// Gets the unique identifier of a base station and corresponding sector.
        /// Wraps the <see cref="RawCellIdentity"/>.
        /// </summary>
        public RrcCellIdentity CellIdentity
        {
            get
            {
                // The wrapper is built from RawCellIdentity on first access and then cached. If
                // RawCellIdentity is set later through its setter, the cached wrapper keeps the
                // old value. Deserialize sets the raw value before any wrapper is read.
                if (cellIdentity == null)
                {
                    cellIdentity = new RrcCellIdentity(RawCellIdentity);
                }

                return cellIdentity;
            }
        }

        /// <summary>
        /// Gets the GALSAREN value of a network in binary coded decimal (BCD) format accordingly to the 3gpp specification.
        /// </summary>
        public short RawMobileCountryCode
        {
            get
            {
                return rawMobileCountryCode;
            }

            internal set
            {
                rawMobileCountryCode = value;
            }
        }

        /// <summary>
        /// Gets the <see cref="MobileCountryCode"/> value of a network in binary coded decimal (BCD) format accordingly to the 3gpp specification.
        /// Wraps the <see cref="RawMobileCountryCode"/>.
        /// </summary>
        public MobileCountryCode MobileCountryCode
        {
            get
            {
                if (mobileCountryCode == null)
                {
                    // The raw short holds BCD digits, so it is converted to decimal before
                    // wrapping. For example, raw 0x0240 holds the digits 2, 4 and 0. The result is
                    // cached in the same way as CellIdentity.
                    mobileCountryCode = new MobileCountryCode(ValueConverter.ConvertBcdToDecimal(RawMobileCountryCode));
                }

                return mobileCountryCode;
            }
        }

        /// <summary>
        /// Gets the MNC value of a network in binary coded decimal (BCD) format accordingly to the 3gpp specification.
        /// </summary>
        public short RawMobileNetworkCode
        {
            get
            {
                return rawMobileNetworkCode;
            }

            internal set
            {
                rawMobileNetworkCode = value;
            }
        }

        /// <summary>
        /// Gets the <see cref="MobileNetworkCode"/> value of a network in binary coded decimal (BCD) format accordingly to the 3gpp specification.
        /// Wraps the <see cref="RawMobileNetworkCode"/>.
        /// </summary>
        public MobileNetworkCode MobileNetworkCode
        {
            get
            {
                if (mobileNetworkCode == null)
                {
                    // Converted from BCD and cached on first access, the same way as
                    // MobileCountryCode.
                    mobileNetworkCode = new MobileNetworkCode(ValueConverter.ConvertBcdToDecimal(RawMobileNetworkCode));
                }

                return mobileNetworkCode;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Deserializes a given binary stream into a <see cref="BchCellIdentification"/> object.
        /// </summary>
        /// <param name="reader">The binary reader providing the binary stream.</param>
        /// <returns>A <see cref="BchCellIdentification"/> object containing all information extracted from the binary reader.</returns>
        internal static BchCellIdentification Deserialize(BinaryReader reader)
        {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version version = new Version(major, minor);

            BchCellIdentification bchCellIdentification = new BchCellIdentification();
            // With an older version the three raw fields stay 0, and the wrappers are later built
            // from 0.
            if (version >= SerializeVersion.Version_1_0)
            {
                // The read order must mirror Serialize: an Int32 cell identity, then an Int16 GALSAREN,
                // then an Int16 MNC.
                bchCellIdentification.RawCellIdentity = reader.ReadInt32();
                bchCellIdentification.RawMobileCountryCode = reader.ReadInt16();
                bchCellIdentification.RawMobileNetworkCode = reader.ReadInt16();
            }

            return bchCellIdentification;
        }

        /// <summary>
        /// Serializes the current object as a binary data stream.
        /// </summary>
        /// <param name="writer">The target writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // This writes 1 + 1 + 4 + 2 + 2 = 10 bytes, the value SerializeSize returns. Change
            // both together.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(RawCellIdentity);
            // The raw BCD shorts are written, not the decimal wrappers, so each takes 2 bytes.
            writer.Write(RawMobileCountryCode);
            writer.Write(RawMobileNetworkCode);
        }

        /// <summary>
        /// Gets the serialized size.
        /// </summary>
        /// <returns>The serialized size.</returns>
        internal override int SerializeSize()
        {
            // Version
            // rawCellIdentity
            // rawMobileCountryCode
            // rawMobileNetworkCode
            return 2 + 4 + 2 + 2;
        }

        #endregion
    }
}
