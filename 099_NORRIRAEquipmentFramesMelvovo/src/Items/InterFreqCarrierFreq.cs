namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;

    using DataModel;
    using Decoder.Framework.Text;
    using Enums;

    /// <summary>
    /// Inter Frequency Carrier Frequency.
    /// </summary>
    /// <remarks>E2E: CREATE ENB INTERFREQENBCARRIERFREQ</remarks>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Inter Frequency Carrier Frequency")]
    public class InterFreqCarrierFreq : SerializableItem
    {
        /// <summary>
        /// Version stamped at the head of every serialized record. The constructor always sets it
        /// to SerializeVersion.Version_1_0, so records written by this class always pass the
        /// version check in Deserialize.
        /// </summary>
        private Version currentVersion;

        private byte cellReselectionPriority;
        private ushort dlCarrierFreq;
        private byte neighborCellConfig;
        private int pMax;
        private int qOffsetFreq;
        private int rxLevMin;
        private byte threshXHigh;
        private byte threshXLow;
        private int tReselectEutra;
        /// <summary>
        /// Must not be null. FreqNeighborCellQty, Serialize and SerializeSize all dereference it
        /// without a check, and the constructor passes the argument through unchanged.
        /// </summary>
        private ReadOnlyCollection<FreqNeighborCell> freqNeighborCells;

        /// <summary>
        /// Initializes a new instance of the <see cref="InterFreqCarrierFreq"/> class.
        /// </summary>
        /// <param name="cellReselectionPriority">The cell reselection priority.</param>
        /// <param name="dlCarrierFreq">The downlink EARFCN.</param>
        /// <param name="neighborCellConfig">The neighbor cell configuration.</param>
        /// <param name="pMax">P maximum.</param>
        /// <param name="qOffsetFreq">The q offset frequency.</param>
        /// <param name="rxLevMin">The RX level minimum.</param>
        /// <param name="threshXHigh">The threshold for high.</param>
        /// <param name="threshXLow">The threshold for low.</param>
        /// <param name="tReselectEutra">The T reselect E-UTRA.</param>
        /// <param name="freqNeighborCells">The frequency neighbor cells.</param>
        public InterFreqCarrierFreq(byte cellReselectionPriority, ushort dlCarrierFreq, byte neighborCellConfig, int pMax, int qOffsetFreq, int rxLevMin, byte threshXHigh, byte threshXLow, int tReselectEutra, ReadOnlyCollection<FreqNeighborCell> freqNeighborCells)
        {
            // Deserialize also builds objects through this constructor, so a decoded record is
            // re-stamped with the current version whatever version header it was read with.
            this.currentVersion = SerializeVersion.Version_1_0;

            this.CellReselectionPriority = cellReselectionPriority;
            this.DlCarrierFreq = dlCarrierFreq;
            this.NeighborCellConfig = neighborCellConfig;
            this.PMax = pMax;
            this.QOffsetFreq = qOffsetFreq;
            this.RxLevMin = rxLevMin;
            this.ThreshXHigh = threshXHigh;
            this.ThreshXLow = threshXLow;
            this.TReselectEutra = tReselectEutra;
            this.FreqNeighborCells = freqNeighborCells;
        }

        /// <summary>
        /// Gets the cell reselection priority.
        /// </summary>
        [DisplayName("Cell Reselection Priority")]
        public byte CellReselectionPriority
        {
            get
            {
                return this.cellReselectionPriority;
            }

            internal set
            {
                this.cellReselectionPriority = value;
            }
        }

        /// <summary>
        /// Gets the downlink carrier frequency.
        /// </summary>
        [DisplayName("Downlink EARFCN")]
        public ushort DlCarrierFreq
        {
            get
            {
                return this.dlCarrierFreq;
            }

            internal set
            {
                this.dlCarrierFreq = value;
            }
        }

        /// <summary>
        /// Gets the neighbor cell config.
        /// </summary>
        [DisplayName("Neighbor Cell Configuration")]
        public byte NeighborCellConfig
        {
            get
            {
                return this.neighborCellConfig;
            }

            internal set
            {
                this.neighborCellConfig = value;
            }
        }

        /// <summary>
        /// Gets the p maximum.
        /// </summary>
        [DisplayName("P Maximum")]
        public int PMax
        {
            get
            {
                return this.pMax;
            }

            internal set
            {
                this.pMax = value;
            }
        }

        /// <summary>
        /// Gets the q offset frequency.
        /// </summary>
        [DisplayName("Q Offset Frequency")]
        public int QOffsetFreq
        {
            get
            {
                return this.qOffsetFreq;
            }

            internal set
            {
                this.qOffsetFreq = value;
            }
        }

        /// <summary>
        /// Gets the RX level minimum.
        /// </summary>
        [DisplayName("Rx Level Minimum (dBm)")]
        public int RxLevMin
        {
            get
            {
                return this.rxLevMin;
            }

            internal set
            {
                this.rxLevMin = value;
            }
        }

        /// <summary>
        /// Gets the threshold high.
        /// </summary>
        [DisplayName("Threshold High")]
        public byte ThreshXHigh
        {
            get
            {
                return this.threshXHigh;
            }

            internal set
            {
                this.threshXHigh = value;
            }
        }

        /// <summary>
        /// Gets the threshold low.
        /// </summary>
        [DisplayName("Threshold Low")]
        public byte ThreshXLow
        {
            get
            {
                return this.threshXLow;
            }

            internal set
            {
                this.threshXLow = value;
            }
        }

        /// <summary>
        /// Gets the T re-select E-UTRA.
        /// </summary>
        [DisplayName("Cell Reselection Time E-UTRAN")]
        public int TReselectEutra
        {
            get
            {
                return this.tReselectEutra;
            }

            internal set
            {
                this.tReselectEutra = value;
            }
        }

        /// <summary>
        /// Gets the frequency neighbor cell quantity.
        /// </summary>
        [TextDecodeHidden]
        [DisplayName("Frequency Neighbor Cell Quantity")]
        public int FreqNeighborCellQty
        {
            get
            {
                // Derived from the list instead of stored, so it cannot disagree with it. This
                // class writes no separate field for the count.
                return this.FreqNeighborCells.Count;
            }
        }

        /// <summary>
        /// Gets the frequency neighbor cells.
        /// </summary>
        [DisplayName("Frequency Neighbor Cell List")]
        public ReadOnlyCollection<FreqNeighborCell> FreqNeighborCells
        {
            get
            {
                return this.freqNeighborCells;
            }

            internal set
            {
                this.freqNeighborCells = value;
            }
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>The deserializes object.</returns>
        internal static InterFreqCarrierFreq Deserialize(BinaryReader reader)
        {
            // Each record starts with the major and then the minor version, one byte each, in the
            // same order Serialize writes them.
            var serializeVersion = new Version(reader.ReadByte(), reader.ReadByte());

            byte cellReselectionPriority = 0;
            ushort dlCarrierFreq = 0;
            byte neighborCellConfig = 0;
            // These zero defaults are what the object keeps when the header is older than the 1.0
            // constant.
            int pMax, qOffsetFreq, rxLevMin;
            pMax = qOffsetFreq = rxLevMin = 0;

            byte threshXHigh, threshXLow;
            threshXHigh = threshXLow = 0;

            int tReselectEutra = 0;
            // Empty rather than null, so an object decoded from an older header still keeps the
            // non-null rule on the list.
            ReadOnlyCollection<FreqNeighborCell> freqNeighborCells = new List<FreqNeighborCell>().AsReadOnly();

            // A header below the 1.0 constant reads no further bytes. The reads inside must follow
            // Serialize field for field and type for type. The format has no tags, so a reorder or
            // a size change shifts every later value.
            if (serializeVersion >= SerializeVersion.Version_1_0)
            {              
                cellReselectionPriority = reader.ReadByte();
                dlCarrierFreq = reader.ReadUInt16();
                neighborCellConfig = reader.ReadByte();
                pMax = reader.ReadInt32();
                qOffsetFreq = reader.ReadInt32();
                rxLevMin = reader.ReadInt32();
                threshXHigh = reader.ReadByte();
                threshXLow = reader.ReadByte();
                tReselectEutra = reader.ReadInt32();
                // The list comes last, after all fixed-size fields. Any field added later has to
                // be read after it under a further version check, so that older records still
                // decode with defaults.
                freqNeighborCells = ObjectFrameSerializationHelper.DeserializeList(reader, (binaryReader) => FreqNeighborCell.Deserialize(binaryReader)).AsReadOnly();               
            }

            return new InterFreqCarrierFreq(cellReselectionPriority, dlCarrierFreq, neighborCellConfig, pMax, qOffsetFreq, rxLevMin, threshXHigh, threshXLow, tReselectEutra, freqNeighborCells);
        }

        /// <summary>
        /// Serializes current instance to the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Major and minor are cast to one byte each. Components above 255 would not survive a
            // round trip.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            writer.Write(this.CellReselectionPriority);
            writer.Write(this.DlCarrierFreq);
            writer.Write(this.NeighborCellConfig);
            writer.Write(this.PMax);
            writer.Write(this.QOffsetFreq);
            writer.Write(this.RxLevMin);
            writer.Write(this.ThreshXHigh);
            writer.Write(this.ThreshXLow);
            writer.Write(this.TReselectEutra);

            ObjectFrameSerializationHelper.Serialize(
                writer, 
                this.FreqNeighborCells, 
                (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        /// <summary>
        /// Gets the size of serialized object.
        /// </summary>
        /// <returns>The total serialized size in bytes.</returns>
        internal override int SerializeSize()
        {           
            // The fixed part is 24 bytes: 2 version + priority 1 + EARFCN 2 + neighbour config 1 +
            // PMax, QOffsetFreq and RxLevMin at 4 each + two thresholds at 1 each + TReselectEutra
            // 4. Keep this in step with Serialize whenever a field is added or changes type.
            return 24 + ObjectFrameSerializationHelper.SerializeSize(
                this.FreqNeighborCells,
                item => item.SerializeSize());
        }
    }
}
