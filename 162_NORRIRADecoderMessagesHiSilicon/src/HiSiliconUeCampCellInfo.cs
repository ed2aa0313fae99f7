namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>Contains UE camp cell information.</summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)0xFF35)]
    [DisplayName("UE Camp Cell Info")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(4432, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconUeCampCellInfo : HiSiliconReportedDataMessage {
        #region Fields
        /// <summary>Cached full precision EARFCNdl.</summary>
        private Earfcn earfcnDl;
        /// <summary>Band indicator.</summary>
        private byte bandInd;
        /// <summary>FDD or TDD mode.</summary>
        private WorkModeFddTdd workMode;
        /// <summary>Base station antenna number.</summary>
        private byte enbTxAntennaNum;
        /// <summary>Raw downlink Absolute Radio Frequency Channel Number (EARFCNdl).  See ALB-63223.</summary>
        private ushort rawEarfcnDl;
        /// <summary>Downlink Carrier frequency.  Raw value to be multiplied by 100kHz.  See ALB-63306.</summary>
        private ushort rawFrequencyDl;
        /// <summary>Physical cell ID.  Valid range: 0 to 503.  See ALB-63204.</summary>
        private ushort phyCellId;
        /// <summary>Downlink channel bandwidth.  See ALB-63305.</summary>
        private Bandwidth dlBandwidth;
        /// <summary>Uplink channel bandwidth.  See ALB-63310.</summary>
        private Bandwidth ulBandwidth;
        /// <summary>Special subframe configuration for TDD.</summary>
        private byte? optionalSa;
        /// <summary>Downlink and uplink pilot time slot length for TDD.</summary>
        private byte? optionalSsp;
        #endregion

        #region Methods
        /// <summary>Constructs a message with all properties set to default values.</summary>
        /// <param name="manager">Manager responsible for identifying from raw data.</param>
        /// <param name="cursor">Cursor through data while identifying.</param>
        /// <param name="data">Raw data for the frame containing this message.</param>
        /// <param name="context">Contextual information needed to identify the message.</param>
        /// <returns>
        /// Message of this type constructed from the given raw data,
        /// or null if no message of this type found.
        /// </returns>
        protected static new Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context) {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeCampCellInfo));
        }

        /// <summary>Constructs severed version of this message type from raw data.</summary>
        /// <param name="identity">Type of the message to construct.</param>
        /// <param name="data">Raw data to use to construct the message.</param>
        /// <returns>Frame item of type <see cref="HiSiliconUeCampCellInfo"/>.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconUeCampCellInfo(identity, data);
        }

        /// <summary>Constructs a message with all properties set to default values.</summary>
        /// <param name="identity">Message identity (type) to decode as.</param>
        /// <param name="data">Raw data for this message.</param>
        protected HiSiliconUeCampCellInfo(MessageIdentity identity, Frame data) : base(identity, data) {
        }
        #endregion

        #region Properties

        /// <summary>Band indicator.</summary>
        public byte BandInd {
            get { return this.bandInd; }
            internal set { this.bandInd = value; }
        }

        /// <summary>FDD or TDD mode.</summary>
        public WorkModeFddTdd WorkMode {
            get { return this.workMode; }
            internal set { this.workMode = value; }
        }

        /// <summary>Base station antenna number.</summary>
        public byte eNodeBTxAntennaNum {
            get { return this.enbTxAntennaNum; }
            internal set { this.enbTxAntennaNum = value; }
        }

        /// <summary>
        /// Raw downlink Absolute Radio Frequency Channel Number
        /// (EARFCNdl).  See ALB-63223.
        /// </summary>
        public ushort RawEarfcnDl {
            get { return this.rawEarfcnDl; }
            internal set { this.rawEarfcnDl = value; }
        }
        
        /// <summary>Downlink Carrier frequency.  Raw value to be multiplied by 100kHz.  See ALB-63306.</summary>
        public ushort RawFrequencyDl {
            get { return this.rawFrequencyDl; }
            internal set { this.rawFrequencyDl = value; }
        }

        /// <summary>Physical cell ID.  Valid range: 0 to 503.  See ALB-63204.</summary>
        public ushort PhyCellId {
            get { return this.phyCellId; }
            internal set { this.phyCellId = value; }
        }

        /// <summary>Downlink channel bandwidth.  See ALB-63305.</summary>
        public Bandwidth DlBandwidth {
            get { return this.dlBandwidth; }
            internal set { this.dlBandwidth = value; }
        }

        /// <summary>Uplink channel bandwidth.  See ALB-63310.</summary>
        public Bandwidth UlBandwidth {
            get { return this.ulBandwidth; }
            internal set { this.ulBandwidth = value; }
        }

        /// <summary>Special subframe configuration for TDD.</summary>
        public byte? OptionalSa {
            get { return this.optionalSa; }
            internal set { this.optionalSa = value; }
        }

        /// <summary>Downlink and uplink pilot time slot length for TDD.</summary>
        public byte? OptionalSsp {
            get { return this.optionalSsp; }
            internal set { this.optionalSsp = value; }
        }

        #endregion

        #region ILogMessage Members

        /// <summary>Include Log record creation</summary>
        /// <param name="frame">Frame item containing record data.</param>
        /// <param name="cursor">Cursor through underlying data.</param>
        /// <param name="context">Contextual information for decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);

            // RESERVED SPARE
            cursor.Move(8);
            // BandInd
            this.BandInd = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.BandInd < 1 || this.BandInd > 64) {
                if (this.BandInd < 0xFF) {
                    context.AddRangeFaultWarning(
                        "Invalid BandInd",
                        this.BandInd,
                        "in HiSiliconUeCampCellInfo",
                        cursor.BitPosition - 8,
                        cursor.BitPosition - 1);
                }
            }
            // Work mode
            this.WorkMode = (WorkModeFddTdd)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            // eNodeBTxAntennaNum
            this.eNodeBTxAntennaNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.eNodeBTxAntennaNum < 1 || this.eNodeBTxAntennaNum > 2) {
                if (this.eNodeBTxAntennaNum < 4 || this.eNodeBTxAntennaNum > 4) {
                    if (this.eNodeBTxAntennaNum < 0xFF) {
                        context.AddRangeFaultWarning(
                            "Invalid eNodeBTxAntennaNum",
                            this.eNodeBTxAntennaNum,
                            "in HiSiliconUeCampCellInfo",
                            cursor.BitPosition - 8,
                            cursor.BitPosition - 1);
                    }
                }
            }
            // RawEarfcnDl
            this.RawEarfcnDl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // RawFrequencyDl
            this.RawFrequencyDl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // PhyCellId
            this.PhyCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.PhyCellId > 503) {
                if (this.PhyCellId != 0xFFFF) {
                    context.AddRangeFaultWarning(
                        "Invalid PhyCellId",
                        this.PhyCellId,
                        "in HiSiliconUeCampCellInfo",
                        cursor.BitPosition - 16,
                        cursor.BitPosition - 1);
                }
            }
            // RESERVED SPARE
            cursor.Move(16);
            // Downlink Bandwidth
            this.DlBandwidth = (Bandwidth)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            // Uplink Bandwidth
            this.UlBandwidth = (Bandwidth)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            if (this.WorkMode == WorkModeFddTdd.Tdd) {
                this.OptionalSa = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                if (this.OptionalSa > 6) {
                    context.AddRangeFaultWarning(
                        "Invalid OptionalSa",
                        this.OptionalSa,
                        "in HiSiliconUeCampCellInfo",
                        cursor.BitPosition - 8,
                        cursor.BitPosition - 1);
                }
                this.OptionalSsp = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                if (this.OptionalSsp > 7) {
                    context.AddRangeFaultWarning(
                        "Invalid OptionalSsp",
                        this.OptionalSsp,
                        "in HiSiliconUeCampCellInfo",
                        cursor.BitPosition - 8,
                        cursor.BitPosition - 1);
                }
            }
            else {
                cursor.Move(16);
            }
        }

        /// <summary>Downlink carrier frequency in kHz.</summary>
        public uint FrequencyDl {
            get { return this.RawFrequencyDl * 100u; }
        }

        /// <summary>Full precision Absolute Radio Frequency Channel Number (RFCN-dl).</summary>
        public Earfcn EarfcnDl {
            get {
                if (this.earfcnDl == null) {
                    this.earfcnDl = new Earfcn(this.RawEarfcnDl);
                }

                return this.earfcnDl;
            }
        }
        #endregion
    }
}
