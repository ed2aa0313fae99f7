namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    // Written for this build: information elements that the report messages decode and that stood nowhere. Their fields
    // are those that 227's formatters read, in the order they format them; the widths are those of this part's own
    // elements of the same kind.

    /// <summary>A GSM ARFCN of a neighbour or scanned channel.</summary>
    /// <remarks>10 bits, as this part's channel reports decode the BCCH ARFCN; with the 7-bit signal strength and BSIC
    /// that follow it a neighbour takes three whole bytes (width taken from there: a guess).</remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupGsmArfcn
    {
        public ushort ARFCN { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
        }
    }

    /// <summary>RATSCCH ACK_ERR: the 35-bit code that selects it is all it holds, as ACK_OK and ACK_UNK.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRatscch_ACK_ERR
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }

    /// <summary>RATSCCH THRESH_REQ: three hysteresis (4 bits) and threshold (6 bits) pairs, widths as in the
    /// AMR_CONFIG_REQ thresholds; with its 5-bit code it fills the 35 bits of a RATSCCH message.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRatscch_THRESH_REQ
    {
        public byte Hyst3 { get; internal set; }
        public byte Thresh3 { get; internal set; }
        public byte Hyst2 { get; internal set; }
        public byte Thresh2 { get; internal set; }
        public byte Hyst1 { get; internal set; }
        public byte Thresh1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Hyst3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Thresh3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.Hyst2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Thresh2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.Hyst1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Thresh1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }

    /// <summary>Survey report sub-block: the packet measurement report with the I_Level of an extended report.</summary>
    /// <remarks>The packet sub-block's fields followed by I_Level; the 3 reserved bits that end it on a whole byte are
    /// a guess.</remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupMeasurementReportGen2_PacketExtended
    {
        public IeTupSignalStrengthValueShort7Bit RLA_P { get; internal set; }
        public IeTupSignalStrengthValueShort7Bit Cn { get; internal set; }
        public IeTupSignVarLong7Bit SIGN_VAR { get; internal set; }
        public IeTupTimingAdvance7Bit TimingAdvance { get; internal set; }
        public IeTupRxQualLong4Bit RxQual { get; internal set; }
        public IeTupTransmittedPower TxPower { get; internal set; }
        public IeTupI_LevelLong7Bit I_Level { get; internal set; }
        public byte reserved { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RLA_P = new IeTupSignalStrengthValueShort7Bit();
            RLA_P.Decode(frame, cursor, context);
            Cn = new IeTupSignalStrengthValueShort7Bit();
            Cn.Decode(frame, cursor, context);
            SIGN_VAR = new IeTupSignVarLong7Bit();
            SIGN_VAR.Decode(frame, cursor, context);
            TimingAdvance = new IeTupTimingAdvance7Bit();
            TimingAdvance.Decode(frame, cursor, context);
            RxQual = new IeTupRxQualLong4Bit();
            RxQual.Decode(frame, cursor, context);
            TxPower = new IeTupTransmittedPower();
            TxPower.Decode(frame, cursor, context);
            I_Level = new IeTupI_LevelLong7Bit();
            I_Level.Decode(frame, cursor, context);
            reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

    /// <summary>Survey report sub-block: a WCDMA carrier and its neighbour cells.</summary>
    /// <remarks>UARFCN and scrambling code take 16 bits as everywhere in this part's WCDMA reports. That the cells run
    /// to the end of a length byte, as in the GSM neighbour sub-block, is a guess.</remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupMeasurementReportGen2_WcdmaNeighbor
    {
        private ReadOnlyCollection<NeighborCellsElement> m_neighborCells;

        public byte ieLength { get; internal set; }
        public ushort UARFCN { get; internal set; }
        public IeTupSignalStrengthValue8Bit carrierRssi { get; internal set; }

        public ReadOnlyCollection<NeighborCellsElement> NeighborCells
        {
            get
            {
                if (m_neighborCells == null)
                {
                    m_neighborCells = new ReadOnlyCollection<NeighborCellsElement>(new List<NeighborCellsElement>());
                }
                return m_neighborCells;
            }
            internal set
            {
                m_neighborCells = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ieLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((int)this.ieLength * 8);
            try
            {
                this.UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                IeTupSignalStrengthValue8Bit rssi = new IeTupSignalStrengthValue8Bit();
                rssi.Decode(frame, cursor, context);
                this.carrierRssi = rssi;
                List<NeighborCellsElement> list = new List<NeighborCellsElement>(32);
                for (int i = 0; i < 32 && cursor.BitsLeft > 0; i++)
                {
                    NeighborCellsElement element = new NeighborCellsElement();
                    element.Decode(frame, cursor, context);
                    list.Add(element);
                }
                this.NeighborCells = new ReadOnlyCollection<NeighborCellsElement>(list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class NeighborCellsElement
        {
            public ushort SC { get; internal set; }
            public IeTupSignalStrengthValue8Bit cpichRscp { get; internal set; }
            public IeTupSignalStrengthValue8Bit cpichEcNo { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.SC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                IeTupSignalStrengthValue8Bit rscp = new IeTupSignalStrengthValue8Bit();
                rscp.Decode(frame, cursor, context);
                this.cpichRscp = rscp;
                IeTupSignalStrengthValue8Bit ecNo = new IeTupSignalStrengthValue8Bit();
                ecNo.Decode(frame, cursor, context);
                this.cpichEcNo = ecNo;
            }
        }
    }

    // The elements below hold what 227's formatters read from them. Their bit layouts stand nowhere (the AMR block
    // counts and half/full-rate parts, the SDCCH block count, which downlink PDCH blocks carry a header), so they have no
    // Decode, and the two messages that would decode them (TupBlockQualityReportDedicated, TupLogPdchReportDL) stay out
    // of the build; nothing creates them.

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeBlockQualitySdcch
    {
        public ReadOnlyCollection<IeBlockQualityElement> block { get; internal set; }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeBlockQualityPDCH_DL_BTO
    {
        public ReadOnlyCollection<byte> block { get; internal set; }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeBlockQualityAmrCob
    {
        public ReadOnlyCollection<byte> codecModeArray { get; internal set; }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeBlockQualityAmrCi
    {
        public ReadOnlyCollection<byte> block { get; internal set; }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeBlockQualityAmrBtob
    {
        public ReadOnlyCollection<byte> block { get; internal set; }
        public TagHR_INFO_AVAIL OptionalHR_INFO_AVAIL { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagHR_INFO_AVAIL
        {
            public TagFR OptionalFR { get; internal set; }
            public TagHR OptionalHR { get; internal set; }

            [Serializable]
            public class TagFR
            {
            }

            [Serializable]
            public class TagHR
            {
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupLogPdchReportDL_Contents
    {
        public ReadOnlyCollection<IePdchBlockDl> PdchBlocks { get; internal set; }
    }

    // The constructor that MessagesL1.cs's CreateMessage calls and that its half of the class lacks.
    public partial class TupDataProtocolReportL2RUl
    {
        protected TupDataProtocolReportL2RUl(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }
    }
}
