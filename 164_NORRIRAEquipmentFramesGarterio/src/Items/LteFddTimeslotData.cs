namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Garterio.Enums;

    /// <summary>
    /// LTE timeslot measure data.
    /// </summary>
    [System.Serializable]
    public class LteFddTimeslotData : SerializableItem
    {        
        /// <summary>
        /// Delegate for deserializing single 4 byte float values from binary reader
        /// </summary>
        private static System.Func<BinaryReader, float> deserializeFloat = (binaryReader) => { return binaryReader.ReadSingle(); };

        /// <summary>
        /// Delegate returning the serialized size of a floating point value
        /// </summary>
        private static Func<float, int> floatSizeDelegate = (item) => { return sizeof(float); };

        /// <summary>
        /// Current serialization version
        /// </summary>
        private Version currentVersion;

        /// <summary>
        /// The timeslot rssi value
        /// </summary>
        private ReadOnlyCollection<float> timeslotRssi;

        /// <summary>
        /// First sub frame RSSI value
        /// </summary>
        private float firstSubFrameRssi;

        /// <summary>
        /// Second sub frame RSSI value
        /// </summary>
        private float secondSubFrameRssi;

        /// <summary>
        /// RSSI for 10 ms
        /// </summary>
        private float rssi10ms;

        /// <summary>
        /// The symbol count per timeslot value
        /// </summary>
        private byte symbolCountPerTimeslot;

        /// <summary>
        /// The total symbol count value
        /// </summary>
        private int totalSymbolCount;

        /// <summary>
        /// The Ofdm symbol Rssi value
        /// </summary>
        private ReadOnlyCollection<float> ofdmSymbolRssi;

        /// <summary>
        /// The fpass loss value
        /// </summary>
        private float fpassLoss;

        /// <summary>
        /// Initializes a new instance of the LteFddTimeslotData class
        /// </summary>
        /// <param name="timeslotRssi">Timeslot Rssi collection</param>
        /// <param name="firstSubFrameRssi">First subframe Rssi value</param>
        /// <param name="secondSubFrameRssi">Second subframe Rssi value</param>
        /// <param name="rssi10ms">Rssi10Ms value</param>
        /// <param name="symbolCountPerTimeslot">Symbol count per timeslot value</param>
        /// <param name="totalSymbolCount">Total symbol count value</param>
        /// <param name="ofdmSymbolRssi">Ofdm symbol Rssi collection</param>
        /// <param name="fpassLoss">Fpass loss value</param>
        public LteFddTimeslotData(ReadOnlyCollection<float> timeslotRssi, float firstSubFrameRssi, float secondSubFrameRssi, float rssi10ms, byte symbolCountPerTimeslot, int totalSymbolCount, ReadOnlyCollection<float> ofdmSymbolRssi, float fpassLoss)
        {
            // New instances always carry version 1.0, so Deserialize will read every field listed
            // below.
            this.currentVersion = SerializeVersion.Version_1_0;

            this.TimeslotRssi = timeslotRssi;
            this.FirstSubFrameRssi = firstSubFrameRssi;
            this.SecondSubFrameRssi = secondSubFrameRssi;
            this.Rssi10ms = rssi10ms;
            this.SymbolCountPerTimeslot = symbolCountPerTimeslot;
            this.TotalSymbolCount = totalSymbolCount;
            this.OfdmSymbolRssi = ofdmSymbolRssi;
            this.FpassLoss = fpassLoss;
        }

        /// <summary>
        /// Initializes a new instance of the LteFddTimeslotData class
        /// </summary>
        internal LteFddTimeslotData()
        {
            this.currentVersion = SerializeVersion.Version_1_0;            
        }

        /// <summary>
        /// Gets the collection of Rssi values to get timeslot power.
        /// </summary>
        public ReadOnlyCollection<float> TimeslotRssi
        {
            get { return this.timeslotRssi; }
            internal set { this.timeslotRssi = value; }
        }

        /// <summary>
        /// Gets RSSI value for first subframe
        /// </summary>
        public float FirstSubFrameRssi
        {
            get { return this.firstSubFrameRssi; }
            internal set { this.firstSubFrameRssi = value; }
        }

        /// <summary>
        /// Gets RSSI value for second subframe
        /// </summary>
        public float SecondSubFrameRssi
        {
            get { return this.secondSubFrameRssi; }
            internal set { this.secondSubFrameRssi = value; }
        }

        /// <summary>
        /// Gets the Rssi10Ms value
        /// </summary>
        public float Rssi10ms
        {
            get { return this.rssi10ms; }
            internal set { this.rssi10ms = value; }
        }

        /// <summary>
        /// Gets symbol count per timeslot
        /// </summary>
        public byte SymbolCountPerTimeslot
        {
            get { return this.symbolCountPerTimeslot; }
            internal set { this.symbolCountPerTimeslot = value; }
        }

        /// <summary>
        /// Gets total symbol count
        /// </summary>
        public int TotalSymbolCount
        {
            get { return this.totalSymbolCount; }
            internal set { this.totalSymbolCount = value; }
        }

        /// <summary>
        /// Gets the collection of Rssi values to get RS power.
        /// </summary>
        public ReadOnlyCollection<float> OfdmSymbolRssi
        {
            get { return this.ofdmSymbolRssi; }
            internal set { this.ofdmSymbolRssi = value; }
        }

        /// <summary>
        /// Gets fpass loss value
        /// </summary>
        public float FpassLoss
        {
            get { return this.fpassLoss; }
            internal set { this.fpassLoss = value; }
        }

        /// <summary>
        /// Deserializes timeslot data from binary format
        /// </summary>
        /// <param name="reader">Binary reader instance</param>
        /// <returns>Deserialized instance</returns>
        internal static LteFddTimeslotData Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();
            Version currentVersion = new Version(majorVersion, minorVersion);

            // For a version below 1.0 no payload is read. Both collections then default to empty
            // read-only lists instead of null, and the scalar values stay zero.
            ReadOnlyCollection<float> timeslotRssi = new System.Collections.Generic.List<float>().AsReadOnly();
            float firstSubFrameRssi = 0;
            float secondSubFrameRssi = 0;
            float rssi10ms = 0;
            byte symbolCountPerTimeslot = 0;
            int totalSymbolCount = 0;
            ReadOnlyCollection<float> ofdmSymbolRssi = new System.Collections.Generic.List<float>().AsReadOnly();
            float fpassLoss = 0;

            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                // The list layout is set by ObjectFrameSerializationHelper. It must stay paired
                // with the helper Serialize call for the same list, with each element read as a
                // 4-byte float.
                timeslotRssi = ObjectFrameSerializationHelper.DeserializeList(reader, deserializeFloat).AsReadOnly();
                firstSubFrameRssi = reader.ReadSingle();
                secondSubFrameRssi = reader.ReadSingle();
                rssi10ms = reader.ReadSingle();
                symbolCountPerTimeslot = reader.ReadByte();
                // The read order here must match the write order in Serialize exactly, because
                // fields are not tagged in the stream.
                totalSymbolCount = reader.ReadInt32();
                ofdmSymbolRssi = ObjectFrameSerializationHelper.DeserializeList(reader, deserializeFloat).AsReadOnly();
                fpassLoss = reader.ReadSingle();
            }

            LteFddTimeslotData lteFddTimeslotData = new LteFddTimeslotData(timeslotRssi, firstSubFrameRssi, secondSubFrameRssi, rssi10ms, symbolCountPerTimeslot, totalSymbolCount, ofdmSymbolRssi, fpassLoss);
            // Keeps the version read from the stream, so a round trip writes back the same header.
            lteFddTimeslotData.currentVersion = currentVersion;

            return lteFddTimeslotData;
        }

        /// <summary>
        /// Serializes timeslot data to binary format
        /// </summary>
        /// <param name="writer">Binary writer instance</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Each version component is written as a single byte, so Major and Minor must stay
            // within 0 to 255.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            // Each element is written with BinaryWriter.Write(float), 4 bytes, which matches
            // deserializeFloat on reading and floatSizeDelegate in SerializeSize.
            ObjectFrameSerializationHelper.Serialize(writer, this.TimeslotRssi, (binaryWriter, item) => { binaryWriter.Write(item); });
            writer.Write(this.FirstSubFrameRssi);
            writer.Write(this.SecondSubFrameRssi);
            writer.Write(this.Rssi10ms);
            // This is one byte, then the four-byte total symbol count; Deserialize reads the same
            // widths in the same order.
            writer.Write(this.SymbolCountPerTimeslot);
            writer.Write(this.TotalSymbolCount);
            // This list sits between TotalSymbolCount and FpassLoss. Moving it would shift every
            // later field on read.
            ObjectFrameSerializationHelper.Serialize(writer, this.OfdmSymbolRssi, (binaryWriter, item) => { binaryWriter.Write(item); });
            writer.Write(this.FpassLoss);
        }

        /// <summary>
        /// Returns serialized size of LteFddTimeslotData
        /// </summary>
        /// <returns>serialize size of LteFddTimeslotData</returns>
        internal override int SerializeSize()
        {
            // The fixed part is 2 version bytes, plus 3 floats (12), plus 1 byte, plus 1 int (4),
            // plus FpassLoss (4), which gives 23 bytes. The helper then adds the size of each
            // list, measured at 4 bytes per element. This sum must be kept in step with Serialize.
            int size = sizeof(byte) + sizeof(byte) + ObjectFrameSerializationHelper.SerializeSize(this.TimeslotRssi, floatSizeDelegate) + 
                sizeof(float) + sizeof(float) + sizeof(float) + sizeof(byte) + sizeof(int) + ObjectFrameSerializationHelper.SerializeSize(this.OfdmSymbolRssi, floatSizeDelegate) + sizeof(float);

            return size;
        }
    }
}
