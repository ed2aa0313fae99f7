namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Information element: TD-SCDMA FW DPCH Configuration Command Contents Version 1
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1
    {
        /// <summary>
        /// FW reads only LSB 4 bits from the FW
        /// </summary>
        private byte m_curCfn;

        /// <summary>
        /// FW uses the subframe number where the Uplink DPCH is transmitted to be used during power control
        /// </summary>
        private ushort m_curSubFrm;

        /// <summary>
        /// Used in the FW encoder
        /// </summary>
        private Dtx m_dtx;

        /// <summary>
        /// SB value
        /// </summary>
        private Sb m_sb;

        /// <summary>
        /// Uncoded TFCI bits
        /// </summary>
        private ushort m_uncodedTfci;

        /// <summary>
        /// Uplink target power
        /// </summary>
        private ushort m_dpchTxPwr;

        /// <summary>
        /// NUM_PHY_CHAN_USED - max of 32 - Array that contains the configuration per Physical channel
        /// </summary>
        private ushort m_numPhyChanUsed;

        /// <summary>
        /// Gets or sets the current connection frame number. FW reads only LSB 4 bits from the FW
        /// </summary>
        public byte CurCfn { get { return this.m_curCfn; } internal set { this.m_curCfn = value; } }

        /// <summary>
        /// Gets or sets the current subframe number. FW uses the subframe number where the Uplink DPCH is transmitted to be used during power control
        /// </summary>
        public ushort CurSubFrm { get { return this.m_curSubFrm; } internal set { this.m_curSubFrm = value; } }

        /// <summary>
        /// Gets or sets the discontinuous transmission (DTX) control on the uplink DPCCH. Used in the FW encoder
        /// </summary>
        public Dtx Dtx { get { return this.m_dtx; } internal set { this.m_dtx = value; } }

        /// <summary>
        /// Gets or sets the SB value
        /// </summary>
        public Sb Sb { get { return this.m_sb; } internal set { this.m_sb = value; } }

        /// <summary>
        /// Gets or sets the uncoded TFCI bits.
        /// </summary>
        public ushort UncodedTfci { get { return this.m_uncodedTfci; } internal set { this.m_uncodedTfci = value; } }

        /// <summary>
        /// Gets or sets the uplink target power
        /// </summary>
        public ushort DpchTxPwr { get { return this.m_dpchTxPwr; } internal set { this.m_dpchTxPwr = value; } }

        /// <summary>
        /// Gets or sets the number of physical channels used (NUM_PHY_CHAN_USED) - max of 32 - Array that contains the configuration per Physical channel
        /// </summary>
        public ushort NumPhyChanUsed { get { return this.m_numPhyChanUsed; } internal set { this.m_numPhyChanUsed = value; } }

        /// <summary>
        /// Gets the DPCH per phy configuration elements
        /// </summary>
        public ReadOnlyCollection<DpchPerPhyConfigElement> DpchPerPhyConfig
        {
            get
            {
                if (this.m_dpchPerPhyConfig == null)
                {
                    this.m_dpchPerPhyConfig = new ReadOnlyCollection<DpchPerPhyConfigElement>(new List<DpchPerPhyConfigElement>());
                }
                return this.m_dpchPerPhyConfig;
            }

            internal set
            {
                this.m_dpchPerPhyConfig = value;
            }
        }

        private ReadOnlyCollection<DpchPerPhyConfigElement> m_dpchPerPhyConfig;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CurCfn = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.CurSubFrm = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.CurSubFrm > 8191)
            {
                context.AddRangeFaultWarning("CUR_SUBFRM", this.CurSubFrm, "CUR_SUBFRM. 13 bits value. Allowed range: 0 to 8191", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            var bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            var bytes = new byte[2];
            bytes[1] = (byte)((bits & 255));
            bytes[0] = (byte)(((bits >> 8) & 255));
            var bitCursor = new ReverseCursor(16, true);
            this.Dtx = (Dtx)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
            this.Sb = (Sb)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
            bitCursor.Move(14);
            this.UncodedTfci = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.UncodedTfci > 1023)
            {
                context.AddRangeFaultWarning("UNCODED_TFCI", this.UncodedTfci, "UNCODED_TFCI. 10 bits value. Allowed range: 0 to 1023", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            this.DpchTxPwr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumPhyChanUsed = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var capacity = this.NumPhyChanUsed > 65536 ? 65536 : this.NumPhyChanUsed;
            var elements = new List<DpchPerPhyConfigElement>(capacity);
            for (var index = 0; index < this.NumPhyChanUsed; index++)
            {
                DpchPerPhyConfigElement element = new DpchPerPhyConfigElement();
                element.Decode(frame, cursor, context);
                elements.Add(element);
            }

            this.DpchPerPhyConfig = new ReadOnlyCollection<DpchPerPhyConfigElement>(elements);
        }

        /// <summary>
        /// Information element: DPCH per phy configuration element
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DpchPerPhyConfigElement
        {
            /// <summary>
            /// Timeslot Id in which the DPCH is configured
            /// </summary>
            private TsId m_tsId;

            /// <summary>
            /// Channelization Code e.g 4/8/16
            /// </summary>
            private byte m_chanCode;

            /// <summary>
            /// Spreading Factor for the particular DPCH
            /// </summary>
            private byte m_sf;

            /// <summary>
            /// The hardware CCTrCh ID that this DPCH is mapped to
            /// </summary>
            private byte m_cctrchId;

            /// <summary>
            /// Number of TPC symbols
            /// </summary>
            private byte m_numSsTpc;

            /// <summary>
            /// Number of TFCI symbols
            /// </summary>
            private byte m_numTfci;

            /// <summary>
            /// Midamble shift per DPCH (K)
            /// </summary>
            private byte m_midambleShift;

            /// <summary>
            /// Gets or sets the time slot ID in which the DPCH is configured
            /// </summary>
            public TsId TsId { get { return this.m_tsId; } internal set { this.m_tsId = value; } }

            /// <summary>
            /// Gets or sets the channelization code e.g 4/8/16
            /// </summary>
            public byte ChanCode { get { return this.m_chanCode; } internal set { this.m_chanCode = value; } }

            /// <summary>
            /// Gets or sets the spreading Factor for the particular DPCH
            /// </summary>
            public byte Sf { get { return this.m_sf; } internal set { this.m_sf = value; } }

            /// <summary>
            /// Gets or sets the hardware CCTrCh ID that this DPCH is mapped to
            /// </summary>
            public byte CctrchId { get { return this.m_cctrchId; } internal set { this.m_cctrchId = value; } }

            /// <summary>
            /// Gets or sets the number of TPC symbols
            /// </summary>
            public byte NumSsTpc { get { return this.m_numSsTpc; } internal set { this.m_numSsTpc = value; } }

            /// <summary>
            /// Gets or sets the number of TFCI symbols
            /// </summary>
            public byte NumTfci { get { return this.m_numTfci; } internal set { this.m_numTfci = value; } }

            /// <summary>
            /// Gets or sets the midamble shift per DPCH (K)
            /// </summary>
            public byte MidambleShift { get { return this.m_midambleShift; } internal set { this.m_midambleShift = value; } }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                var firstByte = new byte[1];
                firstByte[0] = (byte)((value & 255));
                var firstCursor = new ReverseCursor(8, true);
                this.TsId = (TsId)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(firstByte, firstCursor, 3);
                this.ChanCode = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(firstByte, firstCursor, 5);
                var isValid = this.ChanCode == 1 || this.ChanCode == 2 || this.ChanCode == 4 || this.ChanCode == 8 || this.ChanCode == 16;
                if (!isValid)
                {
                    context.AddRangeFaultWarning("CHAN_CODE", this.ChanCode, "CHAN_CODE. 8 bits value in bit exact decoded format. Allowed values: 1, 2, 4, 8 or 16", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                var secondByte = new byte[1];
                secondByte[0] = (byte)((value & 255));
                var secondCursor = new ReverseCursor(8, true);
                this.Sf = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(secondByte, secondCursor, 5);
                isValid = this.Sf == 1 || this.Sf == 2 || this.Sf == 4 || this.Sf == 8 || this.Sf == 16;
                if (!isValid)
                {
                    context.AddRangeFaultWarning("SF", this.Sf, "SF. 8 bits value in bit exact decoded format. Allowed Range: 1, 2, 4, 8 or 16", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                this.CctrchId = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(secondByte, secondCursor, 3);
                if (this.CctrchId > 1)
                {
                    context.AddRangeFaultWarning("CCTRCH_ID", this.CctrchId, "CCTRCH_ID. 8 bits value in bit exact decoded format. Allowed Range: 0 - 1", cursor.BitPosition - 3, cursor.BitPosition - 1);
                }

                cursor.Move(16);
                value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var words = new byte[4];
                words[0] = (byte)((value >> 24) & 255);
                words[1] = (byte)((value >> 16) & 255);
                words[2] = (byte)((value >> 8) & 255);
                words[3] = (byte)((value & 255));
                var wordCursor = new ReverseCursor(32, true);
                this.NumSsTpc = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(words, wordCursor, 6);
                isValid = this.NumSsTpc == 0 || this.NumSsTpc == 2 || this.NumSsTpc == 4 || this.NumSsTpc == 8 || this.NumSsTpc == 16 || this.NumSsTpc == 32;
                if (!isValid)
                {
                    context.AddRangeFaultWarning("NUM_SS_TPC", this.NumSsTpc, "NUM_SS_TPC. 8 bits value in bit exact decoded format. Allowed Range: 0, 2, 4, 8, 16 or 32", cursor.BitPosition - 6, cursor.BitPosition - 1);
                }

                this.NumTfci = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(words, wordCursor, 6);
                isValid = this.NumTfci == 0 || this.NumTfci == 2 || this.NumTfci == 4 || this.NumTfci == 8 || this.NumTfci == 16 || this.NumTfci == 32;
                if (!isValid)
                {
                    context.AddRangeFaultWarning("NUM_TFCI", this.NumTfci, "NUM_TFCI. 8 bits value in bit exact decoded format. Allowed Range: 0, 2, 4, 8, 16 or 32", cursor.BitPosition - 6, cursor.BitPosition - 1);
                }

                this.MidambleShift = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(words, wordCursor);
                if (this.MidambleShift > 120)
                {
                    context.AddRangeFaultWarning("MIDAMBLE_SHIFT", this.MidambleShift, "MIDAMBLE_SHIFT. 8 bits value in bit exact decoded format. Allowed values: 0 - 120", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                wordCursor.Move(12);
            }
        }
    }

    /// <summary>
    /// Message: TD-SCDMA log record
    /// </summary>
    [Serializable]
    [MessagePathAttribute("Mode Reports;Qualcomm;TD-SCDMA")]
    [MessageAttribute(MessageIdentity.Unknown)]
    public abstract partial class QualcommTdscdmaLogrecordMessage : QualcommLogrecordMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return QualcommLogrecordMessage.IdentifyMessage(manager, cursor, frame, context);
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return QualcommLogrecordMessage.CreateMessage(identity, frame);
        }
    }

    /// <summary>
    /// Message: TD-SCDMA FW PRACH Encoding Results
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.QualcommTdscdmaFwPrachEncodingResults)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(53526, typeof(QualcommTdscdmaLogrecordMessage))]
    [DisplayName("TD-SCDMA FW PRACH Encoding Results")]
    public class QualcommTdscdmaFwPrachEncodingResults : QualcommTdscdmaLogrecordMessage
    {
        /// <summary>
        /// Version number of the log
        /// </summary>
        private byte m_version;
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaFwPrachEncodingResults));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaFwPrachEncodingResults(identity, data);
        }

        protected QualcommTdscdmaFwPrachEncodingResults(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the version number of the log
        /// </summary>
        public byte Version { get { return this.m_version; } internal set { this.m_version = value; } }

        /// <summary>
        /// Decodes the specified message
        /// </summary>
        /// <param name="frame">The message frame</param>
        /// <param name="cursor">The cursor</param>
        /// <param name="context">The decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
