namespace NORRIRA.Decoder.Messages.Mtr
{
    using System;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    // MTR information elements and keys that this part's records decode and name but no file held, written from their
    // callers here, the text formatters of 070 (which name their members) and the bit budgets their callers push.

    /// <summary>The priority MtrRecord declares under its root parent.</summary>
    public enum Priority
    {
        Low,
        Normal,
        High
    }

    /// <summary>
    /// Record type keys of the MTR records that first appear in later file revisions (MtrRecord identifies its children by the
    /// record type byte); the other records name their record type as a plain number (0, 2, 3, 4, 7).
    /// </summary>
    public enum MtrRevisionRange
    {
        Rev6600AndUp = 1,
        Rev6000AndUp = 5,
        Rev6300AndUp = 6
    }

    /// <summary>The fault text IeMtrTimeOfDay gives the decoder context's range warnings.</summary>
    internal static class FaultDescription
    {
        public const string MessageElementOutOfRange = "Message element out of range";
    }

    /// <summary>The ranges IeMtrTimeOfDay names in its range warnings.</summary>
    internal static class AvailableRange
    {
        public const string Hour = "0..23";
        public const string MinuteSecond = "0..59";
    }

    /// <summary>Event code (8 bits) and its cause code (16 bits, little endian as the record's other 16-bit fields).</summary>
    [Serializable]
    public class IeEventType
    {
        public ushort EventCode { get; internal set; }
        public ushort CauseCode { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            EventCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CauseCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    /// Speech quality index: 8 bits, 7 in the files up to revision 19.0 (whose caller passes the format value 2);
    /// its validity is the flag the caller read before it.
    /// </summary>
    [Serializable]
    public class IeMtrSpeechQualityIndex
    {
        public byte SqiValue { get; internal set; }
        public byte Valid { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte valid)
        {
            SqiValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, valid == 2 ? 7 : 8);
            Valid = valid;
        }
    }

    /// <summary>Candidate cause code of the additional event data: 16 bits each (seven in the 112 bits the caller allows).</summary>
    [Serializable]
    public class IeMtrCandidateCauseCode
    {
        public ushort Code { get; internal set; }
        public byte MtrFileRevision { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mtrFileRevision)
        {
            MtrFileRevision = mtrFileRevision;
            Code = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    /// One measured cell (6 octets, six in the 288 bits the caller allows): a cell pointer or, for a neighbour the BSC has
    /// no pointer for, its BCCH and BSIC (2 octets); the Rx level or UTRAN Ec/No; a spare octet; the ranking value.
    /// </summary>
    [Serializable]
    public class IeCellPointerOrNeighborCell
    {
        public IeCellPointer OptionalCellPointer { get; internal set; }
        public IeNeighborCellBcchBsic OptionalNeighborCellBcchBsic { get; internal set; }
        public byte RxLevelNeighborOrEcNoUtran { get; internal set; }
        public IeRankingValueMeasurement RankingValue { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, bool isCell, byte mtrFileRevision)
        {
            if (isCell)
            {
                OptionalCellPointer = new IeCellPointer();
                OptionalCellPointer.Decode(frame, cursor, context, mtrFileRevision);
            }
            else
            {
                OptionalNeighborCellBcchBsic = new IeNeighborCellBcchBsic();
                OptionalNeighborCellBcchBsic.Decode(frame, cursor, context);
            }
            RxLevelNeighborOrEcNoUtran = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);
            RankingValue = new IeRankingValueMeasurement();
            RankingValue.Decode(frame, cursor, context);
        }
    }

    /// <summary>
    /// Cell global identity of a translated cell: MCC and MNC (2 octets each), LAC and CI (16 bits each), and from revision
    /// 20.0 the UTRAN id (validity bit, 3 spare bits, 12-bit RNC id), 12 octets a cell with its pointer.
    /// </summary>
    [Serializable]
    public class IePribeniaUtranId
    {
        public IeMtrGalsaren Galsaren { get; internal set; }
        public IeMtrMnc Mnc { get; internal set; }
        public ushort Lac { get; internal set; }
        public ushort CellId { get; internal set; }
        public TagUtranId OptionalUtranId { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mtrFileRevision)
        {
            Galsaren = new IeMtrGalsaren();
            Galsaren.Decode(frame, cursor, context);
            Mnc = new IeMtrMnc();
            Mnc.Decode(frame, cursor, context);
            Lac = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (mtrFileRevision >= 200)
            {
                OptionalUtranId = new TagUtranId();
                OptionalUtranId.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        public class TagUtranId
        {
            public byte UtranValidityIndicator { get; internal set; }
            public byte RncIdHigh { get; internal set; }
            public byte RncIdLow { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UtranValidityIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(3);
                RncIdHigh = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                RncIdLow = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }

    /// <summary>Frequency List range 256 (3GPP TS 44.018 10.5.2.13.4): W(1) is 8 bits, as range 512's is 9.</summary>
    [Serializable]
    public class IeFrequencyList256
    {
        private ReadOnlyCollection<ushort> m_frequencyList;

        public ReadOnlyCollection<ushort> FrequencyList
        {
            get { return m_frequencyList ?? (m_frequencyList = new ReadOnlyCollection<ushort>(new ushort[0])); }
            internal set { m_frequencyList = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int origArfcn)
        {
            m_frequencyList = FrequencyListDecode.DecodeChannels(frame, cursor, 8, origArfcn);
        }
    }

    /// <summary>The first octet of a channel description (3GPP TS 44.018 10.5.2.5): channel type and TDMA offset (5 bits), TN (3 bits).</summary>
    [Serializable]
    public class IeMtrChannelDescriptionSubChannelAndTimeslot
    {
        public byte ChannelTypeAndTdmaOffset { get; internal set; }
        public byte TimeslotNumber { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ChannelTypeAndTdmaOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            TimeslotNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
