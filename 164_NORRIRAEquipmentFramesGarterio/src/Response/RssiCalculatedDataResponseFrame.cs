/*
 * Carries one set of calculated RSSI results: the sample mode and precision, a longitude/latitude
 * pair and a list of calculated data. Serialize writes these after the base frame's fields in a
 * fixed order, Deserialize reads them back in that same order, and SerializeSize adds up the same
 * fields, so all three must change together. The list does its own byte handling through its
 * Serialize, Deserialize and SerializeSize members.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Response
{
    #region Using Directives

    using System;
    using System.IO;

    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Frames.Garterio.Items;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// The framework for rssi full scan response frame.
    /// </summary>
    [Serializable]
    public class RssiCalculatedDataResponseFrame : GarterioApiResponseFrame
    {
        /// <summary>
        /// A frame of this kind at the default version; its fields are set by the sender or read by Deserialize.
        /// </summary>
        public RssiCalculatedDataResponseFrame()
            : base(MessageIdentity.GarterioRssiScanCalculatedDataResponse, DefaultVersion)
        {
        }

        #region Constant
        public const float InvalidLongtitudeLatitudeValue = 255.0f;
        #endregion

        #region Fields

        /// <summary>
        /// sample mode.
        /// </summary>
        private SampleMode sampleMode;

        /// <summary>
        /// sample precision.
        /// </summary>
        private float samplePrecision;

        /// <summary>
        /// Longitude.
        /// </summary>
        private float longitude;

        /// <summary>
        /// Latitude.
        /// </summary>
        private float latitude;

        /// <summary>
        /// calculateddata
        /// </summary>
        private RssiCalculatedResponseDataList calculatedDataList;
        #endregion

        /// <summary>
        /// Gets sample mode.
        /// </summary>
        public SampleMode SampleMode
        {
            get
            {
                return this.sampleMode;
            }
            // The setter is internal, so code outside this assembly can read the values but not
            // change them, and Deserialize fills the frame through it.
            internal set
            {
                this.sampleMode = value;
            }
        }

        /// <summary>
        /// Gets sample precision.
        /// </summary>
        public float SamplePrecision
        {
            get
            {
                return this.samplePrecision;
            }
            internal set
            {
                this.samplePrecision = value;
            }
        }

        /// <summary>
        /// Gets Longitude.
        /// </summary>
        public float Longitude
        {
            get
            {
                return this.longitude;
            }
            internal set
            {
                this.longitude = value;
            }
        }

        /// <summary>
        /// Gets Latitude.
        /// </summary>
        public float Latitude
        {
            get
            {
                return this.latitude;
            }
            internal set
            {
                this.latitude = value;
            }
        }

        public RssiCalculatedResponseDataList CalculatedDataList
        {
            get
            {
                return this.calculatedDataList;
            }
            internal set
            {
                this.calculatedDataList = value;
            }
        }

        /// <summary>
        /// The constructor stamps new frames with this version; Deserialize checks the version it
        /// receives against 1.0 before reading this frame's fields.
        /// </summary>
        internal static Version DefaultVersion
        {
            get
            {
                return SerializeVersion.Version_1_0;
            }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);
            {
                // For a version below 1.0 only the base fields are read, and every field here
                // keeps its default: SampleMode None (0), zero floats and a null list.
                if (serializedVersion >= SerializeVersion.Version_1_0)
                {
                    // The int is cast without a range check, so a value other than 0, 1 or 2 is
                    // kept as an undefined SampleMode rather than rejected.
                    this.SampleMode = (SampleMode)reader.ReadInt32();
                    this.SamplePrecision = reader.ReadSingle();
                    this.Longitude = reader.ReadSingle();
                    this.Latitude = reader.ReadSingle();
                    // The list is read last because Serialize writes it last; the four fixed
                    // fields before it take exactly 16 bytes.
                    this.CalculatedDataList = RssiCalculatedResponseDataList.Deserialize(reader);
                }
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

                // The write order must match the read order in Deserialize byte for byte.
                writer.Write((int)this.SampleMode);
                writer.Write(this.SamplePrecision);
                writer.Write(this.Longitude);
                writer.Write(this.Latitude);
                // CalculatedDataList must be set before serializing, since it is dereferenced here
                // and in SerializeSize.
                this.CalculatedDataList.Serialize(writer); 

        }

        #region Help Methods

        /// <summary>
        /// Gets the length for the serialization.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // Four 4-byte fields add 16 bytes to the base size; for example, a list reporting
                // 40 bytes makes this frame 56 bytes larger than its base.
                return base.SerializeSize
                    + sizeof(Int32)
                    + sizeof(Single)
                    + sizeof(Single)
                    + sizeof(Single)
                    + this.CalculatedDataList.SerializeSize();
            }
        }
       #endregion
    }
}
