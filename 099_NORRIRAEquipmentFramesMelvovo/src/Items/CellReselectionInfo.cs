/*
 * Carries one set of cell reselection parameters: twelve scalar counters, levels and timers, then
 * a serving-frequency block, an intra-frequency carrier block and a list of inter-frequency
 * carriers. The constructor stamps every instance with version 1.0, so Serialize always writes a
 * 1.0 header. Deserialize reads the version header, then the scalars in a fixed order and width,
 * then each nested block through that block's own Deserialize. Serialize writes the same order and
 * widths, and SerializeSize adds up the same widths, so the three methods must be changed
 * together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    ///  Cell Reselection Information
    ///  Version 1_0
    ///     - NCellChangeMedium,NCellChangeHigh,PCompensation,PeMax,PuMax,QHyst,QRxLevMinOffset,
    ///  RxLevMin,QHystSfMedium,QHystSfHigh,TEvaluation,THystNormal
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("Cell Reselection Information")]
    public class CellReselectionInfo : SerializableItem
    {
        /// <summary>
        /// Set to 1.0 by the constructor. It is the header Serialize emits, whatever version the
        /// data was originally read from.
        /// </summary>
        Version currentVersion;

        byte nCellChangeMedium;
        byte nCellChangeHigh;
        int pCompensation;
        int peMax;
        int puMax;
        ushort qHyst;
        byte qRxLevMinOffset;
        int rxLevMin;
        int qHystSfMedium;
        int qHystSfHigh;
        int tEvaluation;
        int tHystNormal;
        CellReselectionServingFreqInfo cellReselServingInfo;
        IntraFreqCarrierFreq intraFreq;
        ReadOnlyCollection<InterFreqCarrierFreq> interFreqs;

        /// <summary>
        /// Every value is passed in explicitly. Deserialize calls this with either the values it
        /// read or its defaults.
        /// </summary>
        public CellReselectionInfo(byte nCellChangeMedium, byte nCellChangeHigh, int pCompensation, int peMax, int puMax, ushort qHyst,
        byte qRxLevMinOffset, int rxLevMin, int qHystSfMedium, int qHystSfHigh, int tEvaluation, int tHystNormal,
        CellReselectionServingFreqInfo cellReselServingInfo, IntraFreqCarrierFreq intraFreq, ReadOnlyCollection<InterFreqCarrierFreq> interFreqs)
        {
            this.currentVersion = SerializeVersion.Version_1_0;

            this.NCellChangeMedium = nCellChangeMedium;
            this.NCellChangeHigh = nCellChangeHigh;
            this.PCompensation = pCompensation;
            this.PeMax = peMax;
            this.PuMax = puMax;
            this.QHyst = qHyst;
            this.QRxLevMinOffset = qRxLevMinOffset;
            this.RxLevMin = rxLevMin;
            this.QHystSfMedium = qHystSfMedium;
            this.QHystSfHigh = qHystSfHigh;
            this.TEvaluation = tEvaluation;
            this.THystNormal = tHystNormal;

            this.CellReselServingInfo = cellReselServingInfo;
            this.IntraFreq = intraFreq;
            this.InterFreqs = interFreqs;
        }

        [DisplayName("Number of Cell Changes Medium State")]
        public byte NCellChangeMedium
        { get { return nCellChangeMedium; } internal set { nCellChangeMedium = value; } }

        [DisplayName("Number of Cell Changes High State")]
        public byte NCellChangeHigh
        { get { return nCellChangeHigh; } internal set { nCellChangeHigh = value; } }

        [DisplayName("Power Compensation (dB)")]
        public int PCompensation
        { get { return pCompensation; } internal set { pCompensation = value; } }

        [DisplayName("Maximum Transmit Power (dBm)")]
        public int PeMax
        { get { return peMax; } internal set { peMax = value; } }

        [DisplayName("Maximum RF Output Power (dBm)")]
        public int PuMax
        { get { return puMax; } internal set { puMax = value; } }

        [DisplayName("Hysteresis (dB)")]
        public ushort QHyst
        { get { return qHyst; } internal set { qHyst = value; } }

        [DisplayName("Rx Level Minimum Offset (dB)")]
        public byte QRxLevMinOffset
        { get { return qRxLevMinOffset; } internal set { qRxLevMinOffset = value; } }

        [DisplayName("Rx Level Minimum (dBm)")]
        public int RxLevMin
        { get { return rxLevMin; } internal set { rxLevMin = value; } }

        [DisplayName("Hysteresis Scaling Factor Medium (dB)")]
        public int QHystSfMedium
        { get { return qHystSfMedium; } internal set { qHystSfMedium = value; } }

        [DisplayName("Hysteresis Scaling Factor High (dB)")]
        public int QHystSfHigh
        { get { return qHystSfHigh; } internal set { qHystSfHigh = value; } }

        [DisplayName("Time Evaluation (s)")]
        public int TEvaluation
        { get { return tEvaluation; } internal set { tEvaluation = value; } }

        [DisplayName("Hysteresis Normal (s)")]
        public int THystNormal
        { get { return tHystNormal; } internal set { tHystNormal = value; } }

        public CellReselectionServingFreqInfo CellReselServingInfo
        { get { return cellReselServingInfo; } internal set { cellReselServingInfo = value; } }

        public IntraFreqCarrierFreq IntraFreq
        { get { return intraFreq; } internal set { intraFreq = value; } }

        /// <summary>
        /// Computed from InterFreqs each time it is read, so it cannot disagree with the list that
        /// gets serialized.
        /// </summary>
        [TextDecodeHidden]
        [DisplayName("Inter Frequency Cell Quantity")]
        public int InterFreqQty
        { get { return InterFreqs.Count; } }

        [DisplayName("Inter Frequency Cell List")]
        public ReadOnlyCollection<InterFreqCarrierFreq> InterFreqs
        { get { return interFreqs; } internal set { interFreqs = value; } }

        internal static CellReselectionInfo Deserialize(BinaryReader reader)
        {
            byte serializeVersionMajor = reader.ReadByte();
            byte serializeVersionMinor = reader.ReadByte();

            Version version = new Version(serializeVersionMajor, serializeVersionMinor);

            // Defaults returned when the header is below 1.0. They are zeros, freshly constructed
            // nested blocks and an empty list, so a 0.x stream yields an object whose nested
            // references are non-null.
            byte _nCellChangeMedium = 0;
            byte _nCellChangeHigh = 0;
            int _pCompensation = 0;
            int _peMax = 0;
            int _puMax = 0;
            ushort _qHyst = 0;
            byte _qRxLevMinOffset = 0;
            int _rxLevMin = 0;
            int _qHystSfMedium = 0;
            int _qHystSfHigh = 0;
            int _tEvaluation = 0;
            int _tHystNormal = 0;
            CellReselectionServingFreqInfo _cellReselServingInfo = new CellReselectionServingFreqInfo();
            IntraFreqCarrierFreq _intraFreq = new IntraFreqCarrierFreq();
            ReadOnlyCollection<InterFreqCarrierFreq> _interFreqs = new List<InterFreqCarrierFreq>().AsReadOnly();

            // Every version from 1.0 upward shares this single layout. A header such as 1.3 is
            // read exactly like 1.0, and any extra bytes such a stream carried would be left
            // unread.
            if (version >= SerializeVersion.Version_1_0)
            {
                // These widths must match Serialize: one byte each for the two counters and the
                // offset, UInt16 for QHyst, and Int32 for every other scalar.
                _nCellChangeMedium = reader.ReadByte();
                _nCellChangeHigh = reader.ReadByte();
                _pCompensation = reader.ReadInt32();
                _peMax = reader.ReadInt32();
                _puMax = reader.ReadInt32();
                _qHyst = reader.ReadUInt16();
                _qRxLevMinOffset = reader.ReadByte();
                _rxLevMin = reader.ReadInt32();
                _qHystSfMedium = reader.ReadInt32();
                _qHystSfHigh = reader.ReadInt32();
                _tEvaluation = reader.ReadInt32();
                _tHystNormal = reader.ReadInt32();

                // The nested blocks follow the scalars, and each one consumes its own bytes, so
                // their order here decides where the next read starts.
                _cellReselServingInfo = CellReselectionServingFreqInfo.Deserialize(reader);
                _intraFreq = IntraFreqCarrierFreq.Deserialize(reader);
                // The helper is given a per-element reader, and InterFreqCarrierFreq.Deserialize
                // consumes each element's bytes.
                _interFreqs = ObjectFrameSerializationHelper.DeserializeList(reader, (binaryReader) => InterFreqCarrierFreq.Deserialize(binaryReader)).AsReadOnly();
            }

            return new CellReselectionInfo(_nCellChangeMedium, _nCellChangeHigh, _pCompensation, _peMax, _puMax, _qHyst, _qRxLevMinOffset,
            _rxLevMin, _qHystSfMedium, _qHystSfHigh, _tEvaluation, _tHystNormal,
            _cellReselServingInfo, _intraFreq, _interFreqs);

        }

        internal override void Serialize(BinaryWriter writer)
        {
            // Writes the 1.0 header taken from currentVersion. Deserialize needs both bytes before
            // it can choose a layout.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            // BinaryWriter.Write picks its overload from each property's type, so the written
            // widths follow the field types. Changing a property's type changes the wire format.
            writer.Write(NCellChangeMedium);
            writer.Write(NCellChangeHigh);
            writer.Write(PCompensation);
            writer.Write(PeMax);
            writer.Write(PuMax);
            writer.Write(QHyst);
            writer.Write(QRxLevMinOffset);
            writer.Write(RxLevMin);
            writer.Write(QHystSfMedium);
            writer.Write(QHystSfHigh);
            writer.Write(TEvaluation);
            writer.Write(THystNormal);

            CellReselServingInfo.Serialize(writer);
            IntraFreq.Serialize(writer);
            ObjectFrameSerializationHelper.Serialize(writer, InterFreqs, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        internal override int SerializeSize()
        {
            // The fixed part totals 39 bytes: 2 version bytes, 1+1 for the cell-change counters,
            // 4+4+4 for PCompensation, PeMax and PuMax, 2 for QHyst, 1 for QRxLevMinOffset, and 4
            // for each of the five remaining Int32 fields.
            return 1 + 1 + 1 + 1 + 4 + 4 + 4 + 2 + 1 + 4 + 4 + 4 + 4 + 4
                + CellReselServingInfo.SerializeSize()
                + IntraFreq.SerializeSize()
                + (ObjectFrameSerializationHelper.SerializeSize(InterFreqs, (item) => { return item.SerializeSize(); }));
        }
    }
}
