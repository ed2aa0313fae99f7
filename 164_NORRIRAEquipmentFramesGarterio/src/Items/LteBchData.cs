namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.Garterio.Enums;

    /// <summary>
    /// Lte bch data
    /// </summary>
    [System.Serializable]
    public class LteBchData : SerializableItem
    {
        /// <summary>
        /// Current serialization version
        /// </summary>
        private Version currentVersion;

        /// <summary>
        /// Lte bandwidth
        /// </summary>
        private int bandwidth;

        /// <summary>
        /// Antenna count for bch decodation
        /// </summary>
        private byte antennaCount;

        /// <summary>
        /// Block error rate
        /// </summary>
        private float bler;

        /// <summary>
        /// Error vector magnitude
        /// </summary>
        private float evm;

        /// <summary>
        /// Evm points
        /// </summary>
        private LteEvmPointDataList evmPoints;

        /// <summary>
        /// Initializes a new instance of the LteBchData class
        /// </summary>
        /// <param name="bandwidth">Lte bandwidth</param>
        /// <param name="antennaCount">Antenna count for reception</param>
        /// <param name="bler">Block error rate</param>
        /// <param name="evm">Error vector magnitude value</param>
        /// <param name="evmPoints">Evm points</param>
        public LteBchData(int bandwidth, byte antennaCount, float bler, float evm, LteEvmPointDataList evmPoints)
        {
            // New instances always carry version 1.0, so their header makes Deserialize read the
            // full 1.0 field set back.
            this.currentVersion = SerializeVersion.Version_1_0;

            this.Bandwidth = bandwidth;
            this.AntennaCount = antennaCount;
            this.Bler = bler;
            this.Evm = evm;
            this.EvmPoints = evmPoints;
        }

        /// <summary>
        /// Initializes a new instance of the LteBchData class
        /// </summary>
        internal LteBchData()
        {            
            this.currentVersion = SerializeVersion.Version_1_0;
        }

        /// <summary>
        /// Gets lte bandwidth
        /// </summary>
        public int Bandwidth
        {
            get { return this.bandwidth; }
            internal set { this.bandwidth = value; }
        }

        /// <summary>
        /// Gets antenna count for bch decodation
        /// </summary>
        public byte AntennaCount
        {
            get { return this.antennaCount; }
            internal set { this.antennaCount = value; }
        }

        /// <summary>
        /// Gets block error rate
        /// </summary>
        public float Bler
        {
            get { return this.bler; }
            internal set { this.bler = value; }
        }

        /// <summary>
        /// Gets error vector magnitude
        /// </summary>
        public float Evm
        {
            get { return this.evm; }
            internal set { this.evm = value; }
        }

        /// <summary>
        /// Gets Evm points
        /// </summary>
        public LteEvmPointDataList EvmPoints
        {
            get { return this.evmPoints; }
            internal set { this.evmPoints = value; }
        }

        /// <summary>
        /// Deserialize and returns LteBchData
        /// </summary>
        /// <param name="reader">Binary reader</param>
        /// <returns>LteBchData</returns>
        internal static LteBchData Deserialize(BinaryReader reader)
        {
            // The header is one byte for major and one for minor, read in the order Serialize
            // writes them.
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();
            Version currentVersion = new Version(majorVersion, minorVersion);

            int bandwidth = 0;
            byte antennaCount = 0;
            float bler = 0;
            float evm = 0;
            // For a version below 1.0 no payload is read and these defaults are used; EvmPoints
            // starts as an empty list rather than null.
            LteEvmPointDataList evmPoints = new LteEvmPointDataList();

            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                bandwidth = reader.ReadInt32();
                antennaCount = reader.ReadByte();
                bler = reader.ReadSingle();
                evm = reader.ReadSingle();
                evmPoints = LteEvmPointDataList.Deserialize(reader);
            }

            LteBchData lteBchData = new LteBchData(bandwidth, antennaCount, bler, evm, evmPoints);
            // Keeps the version read from the stream, so serializing this instance again writes
            // the same header.
            lteBchData.currentVersion = currentVersion;

            return lteBchData;
        }

        /// <summary>
        /// Serializes LteBchData to binary format
        /// </summary>
        /// <param name="writer">Binary writer</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Each version component is cast to one byte, so Major and Minor must stay within 0 to
            // 255.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            // The field order must match Deserialize exactly, because the format has no field
            // tags.
            writer.Write(this.Bandwidth);
            writer.Write(this.AntennaCount);
            writer.Write(this.Bler);
            writer.Write(this.Evm);
            // Serialize and SerializeSize both call into EvmPoints, so it must not be null here.
            this.EvmPoints.Serialize(writer);
        }

        /// <summary>
        /// Returns serialized size of LteBchData
        /// </summary>
        /// <returns>serialized size.</returns>
        internal override int SerializeSize()
        {
            // The fixed part is 1 + 1 + 4 + 1 + 4 + 4 = 15 bytes, plus the EVM point list; this
            // sum must change with any field added to Serialize.
            int size = sizeof(byte) + sizeof(byte) + sizeof(int) + 
                sizeof(byte) + sizeof(float) + sizeof(float) + this.EvmPoints.SerializeSize();

            return size;
        }
    }
}
