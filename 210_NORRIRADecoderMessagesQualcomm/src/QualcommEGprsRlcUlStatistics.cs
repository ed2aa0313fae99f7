using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
[Serializable]
[Message((MessageIdentity)34567)]
[DisplayName("EGPRS RLC UL Statistics")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessageAttribute(20999, typeof(QualcommGsmLogrecordMessage))]
public class QualcommEGprsRlcUlStatistics : QualcommGsmLogrecordMessage
{
    protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEGprsRlcUlStatistics));
    }

    protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new QualcommEGprsRlcUlStatistics(identity, data);
    }

    protected QualcommEGprsRlcUlStatistics(MessageIdentity identity, Frame data)
        : base(identity, data)
    {
    }

    private byte typeValue;

    /// <summary>
    /// type
    /// </summary>
    public byte type
    {
        get
        {
            return typeValue;
        }
        internal set
        {
            typeValue = value;
        }
    }

    private QualcommEGprsRlcUlStatistics.TagGPRS optionalGPRS;

    [System.ComponentModel.DisplayName("Optional GPRS")]
    public QualcommEGprsRlcUlStatistics.TagGPRS OptionalGPRS
    {
        get
        {
            return optionalGPRS;
        }
        internal set
        {
            optionalGPRS = value;
        }
    }

    private QualcommEGprsRlcUlStatistics.TagEGPRS optionalEGPRS;

    [System.ComponentModel.DisplayName("Optional EGPRS")]
    public QualcommEGprsRlcUlStatistics.TagEGPRS OptionalEGPRS
    {
        get
        {
            return optionalEGPRS;
        }
        internal set
        {
            optionalEGPRS = value;
        }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);

        type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if ((type == 0))
        {
            QualcommEGprsRlcUlStatistics.TagGPRS currentoptionalgprs = new QualcommEGprsRlcUlStatistics.TagGPRS();
            currentoptionalgprs.Decode(frame, cursor, context);
            this.OptionalGPRS = currentoptionalgprs;
        }
        else
        {
            if ((type == 1))
            {
                QualcommEGprsRlcUlStatistics.TagEGPRS currentoptionalegprs = new QualcommEGprsRlcUlStatistics.TagEGPRS();
                currentoptionalegprs.Decode(frame, cursor, context);
                this.OptionalEGPRS = currentoptionalegprs;
            }
        }
    }



    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagGPRS
    {
        private byte rlcUlState;

        [System.ComponentModel.DisplayName("RLC UL State")]
        public byte RlcUlState
        {
            get
            {
                return rlcUlState;
            }
            internal set
            {
                rlcUlState = value;
            }
        }

        private byte ulXferSubState;

        [System.ComponentModel.DisplayName("UL Xfer Sub State")]
        public byte UlXferSubState
        {
            get
            {
                return ulXferSubState;
            }
            internal set
            {
                ulXferSubState = value;
            }
        }

        private uint ackTxPduCnt;

        [System.ComponentModel.DisplayName("Ack TX PDU Cnt")]
        public uint AckTxPduCnt
        {
            get
            {
                return ackTxPduCnt;
            }
            internal set
            {
                ackTxPduCnt = value;
            }
        }

        private uint ackTxOctCnt;

        [System.ComponentModel.DisplayName("Ack TX Oct Cnt")]
        public uint AckTxOctCnt
        {
            get
            {
                return ackTxOctCnt;
            }
            internal set
            {
                ackTxOctCnt = value;
            }
        }

        private uint unAckTxPduCnt;

        [System.ComponentModel.DisplayName("Unack TX PDU Cnt")]
        public uint UnAckTxPduCnt
        {
            get
            {
                return unAckTxPduCnt;
            }
            internal set
            {
                unAckTxPduCnt = value;
            }
        }

        private uint unAckTxOctCnt;

        [System.ComponentModel.DisplayName("Unack TX Oct Cnt")]
        public uint UnAckTxOctCnt
        {
            get
            {
                return unAckTxOctCnt;
            }
            internal set
            {
                unAckTxOctCnt = value;
            }
        }

        private ushort codingSchChanges;

        [System.ComponentModel.DisplayName("Coding Sch Changes")]
        public ushort CodingSchChanges
        {
            get
            {
                return codingSchChanges;
            }
            internal set
            {
                codingSchChanges = value;
            }
        }

        private byte ulSeqVa;

        [System.ComponentModel.DisplayName("UL Seq VA")]
        public byte UlSeqVa
        {
            get
            {
                return ulSeqVa;
            }
            internal set
            {
                ulSeqVa = value;
            }
        }

        private byte ulSeqVs;

        [System.ComponentModel.DisplayName("UL Seq VS")]
        public byte UlSeqVs
        {
            get
            {
                return ulSeqVs;
            }
            internal set
            {
                ulSeqVs = value;
            }
        }

        private byte ulSeqNseg;

        [System.ComponentModel.DisplayName("UL Seq N SEG")]
        public byte UlSeqNseg
        {
            get
            {
                return ulSeqNseg;
            }
            internal set
            {
                ulSeqNseg = value;
            }
        }

        private byte ulSeqVsf;

        [System.ComponentModel.DisplayName("UL Seq VSF")]
        public byte UlSeqVsf
        {
            get
            {
                return ulSeqVsf;
            }
            internal set
            {
                ulSeqVsf = value;
            }
        }

        private byte ulSeqPackVsf;

        [System.ComponentModel.DisplayName("UL Seq Pack VSF")]
        public byte UlSeqPackVsf
        {
            get
            {
                return ulSeqPackVsf;
            }
            internal set
            {
                ulSeqPackVsf = value;
            }
        }

        private byte ulSeqNackVsf;

        [System.ComponentModel.DisplayName("UL Seq Nack VSF")]
        public byte UlSeqNackVsf
        {
            get
            {
                return ulSeqNackVsf;
            }
            internal set
            {
                ulSeqNackVsf = value;
            }
        }

        private byte n3102;

        [System.ComponentModel.DisplayName("N3102T")]
        public byte N3102
        {
            get
            {
                return n3102;
            }
            internal set
            {
                n3102 = value;
            }
        }

        private byte n3104;

        [System.ComponentModel.DisplayName("N3104T")]
        public byte N3104
        {
            get
            {
                return n3104;
            }
            internal set
            {
                n3104 = value;
            }
        }

        private uint ulGenPurposeCount_A;

        [System.ComponentModel.DisplayName("UL Gen Purpose Count (A)")]
        public uint UlGenPurposeCount_A
        {
            get
            {
                return ulGenPurposeCount_A;
            }
            internal set
            {
                ulGenPurposeCount_A = value;
            }
        }

        private uint ulGenPurposeCount_B;

        [System.ComponentModel.DisplayName("UL Gen Purpose Count (B)")]
        public uint UlGenPurposeCount_B
        {
            get
            {
                return ulGenPurposeCount_B;
            }
            internal set
            {
                ulGenPurposeCount_B = value;
            }
        }

        private uint ulGenPurposeCount_C;

        [System.ComponentModel.DisplayName("UL Gen Purpose Count (C)")]
        public uint UlGenPurposeCount_C
        {
            get
            {
                return ulGenPurposeCount_C;
            }
            internal set
            {
                ulGenPurposeCount_C = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            RlcUlState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            UlXferSubState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            AckTxPduCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            AckTxOctCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UnAckTxPduCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UnAckTxOctCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            CodingSchChanges = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            UlSeqVa = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            UlSeqVs = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            UlSeqNseg = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            UlSeqVsf = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            UlSeqPackVsf = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            UlSeqNackVsf = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            N3102 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            N3104 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            UlGenPurposeCount_A = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UlGenPurposeCount_B = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UlGenPurposeCount_C = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagEGPRS
    {
        private byte rlcUlState;

        [System.ComponentModel.DisplayName("RLC UL State")]
        public byte RlcUlState
        {
            get
            {
                return rlcUlState;
            }
            internal set
            {
                rlcUlState = value;
            }
        }

        private byte ulXferSubState;

        [System.ComponentModel.DisplayName("UL Xfer Sub State")]
        public byte UlXferSubState
        {
            get
            {
                return ulXferSubState;
            }
            internal set
            {
                ulXferSubState = value;
            }
        }

        private uint ackTxPduCnt;

        [System.ComponentModel.DisplayName("Ack TX PDU Cnt")]
        public uint AckTxPduCnt
        {
            get
            {
                return ackTxPduCnt;
            }
            internal set
            {
                ackTxPduCnt = value;
            }
        }

        private uint ackTxOctCnt;

        [System.ComponentModel.DisplayName("Ack TX Oct Cnt")]
        public uint AckTxOctCnt
        {
            get
            {
                return ackTxOctCnt;
            }
            internal set
            {
                ackTxOctCnt = value;
            }
        }

        private uint unAckTxPduCnt;

        [System.ComponentModel.DisplayName("Unack TX PDU Cnt")]
        public uint UnAckTxPduCnt
        {
            get
            {
                return unAckTxPduCnt;
            }
            internal set
            {
                unAckTxPduCnt = value;
            }
        }

        private uint unAckTxOctCnt;

        [System.ComponentModel.DisplayName("Unack TX Oct Cnt")]
        public uint UnAckTxOctCnt
        {
            get
            {
                return unAckTxOctCnt;
            }
            internal set
            {
                unAckTxOctCnt = value;
            }
        }

        private ushort codingSchChanges;

        [System.ComponentModel.DisplayName("Coding Sch Changes")]
        public ushort CodingSchChanges
        {
            get
            {
                return codingSchChanges;
            }
            internal set
            {
                codingSchChanges = value;
            }
        }

        private ushort ulSeqVa;

        [System.ComponentModel.DisplayName("UL Seq VA")]
        public ushort UlSeqVa
        {
            get
            {
                return ulSeqVa;
            }
            internal set
            {
                ulSeqVa = value;
            }
        }

        private ushort ulSeqVs;

        [System.ComponentModel.DisplayName("UL Seq VS")]
        public ushort UlSeqVs
        {
            get
            {
                return ulSeqVs;
            }
            internal set
            {
                ulSeqVs = value;
            }
        }

        private ushort ulSeqNseg;

        [System.ComponentModel.DisplayName("UL Seq N SEG")]
        public ushort UlSeqNseg
        {
            get
            {
                return ulSeqNseg;
            }
            internal set
            {
                ulSeqNseg = value;
            }
        }

        private ushort ulSeqVsf;

        [System.ComponentModel.DisplayName("UL Seq VSF")]
        public ushort UlSeqVsf
        {
            get
            {
                return ulSeqVsf;
            }
            internal set
            {
                ulSeqVsf = value;
            }
        }

        private ushort ulSeqPackVsf;

        [System.ComponentModel.DisplayName("UL Seq Pack VSF")]
        public ushort UlSeqPackVsf
        {
            get
            {
                return ulSeqPackVsf;
            }
            internal set
            {
                ulSeqPackVsf = value;
            }
        }

        private ushort ulSeqNackVsf;

        [System.ComponentModel.DisplayName("UL Seq Nack VSF")]
        public ushort UlSeqNackVsf
        {
            get
            {
                return ulSeqNackVsf;
            }
            internal set
            {
                ulSeqNackVsf = value;
            }
        }

        private byte n3102;

        [System.ComponentModel.DisplayName("N3102T")]
        public byte N3102
        {
            get
            {
                return n3102;
            }
            internal set
            {
                n3102 = value;
            }
        }

        private byte n3104;

        [System.ComponentModel.DisplayName("N3104T")]
        public byte N3104
        {
            get
            {
                return n3104;
            }
            internal set
            {
                n3104 = value;
            }
        }

        private uint ulGenPurposeCount_A;

        [System.ComponentModel.DisplayName("UL Gen Purpose Count (A)")]
        public uint UlGenPurposeCount_A
        {
            get
            {
                return ulGenPurposeCount_A;
            }
            internal set
            {
                ulGenPurposeCount_A = value;
            }
        }

        private uint ulGenPurposeCount_B;

        [System.ComponentModel.DisplayName("UL Gen Purpose Count (B)")]
        public uint UlGenPurposeCount_B
        {
            get
            {
                return ulGenPurposeCount_B;
            }
            internal set
            {
                ulGenPurposeCount_B = value;
            }
        }

        private uint ulGenPurposeCount_C;

        [System.ComponentModel.DisplayName("UL Gen Purpose Count (C)")]
        public uint UlGenPurposeCount_C
        {
            get
            {
                return ulGenPurposeCount_C;
            }
            internal set
            {
                ulGenPurposeCount_C = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            RlcUlState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (RlcUlState <= 4)
            {
                //  Do Nothing
            }
            else
            {
                context.AddRangeFaultWarning(TS.TS0002II4(), RlcUlState, TS.TS0000O25(), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            UlXferSubState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (UlXferSubState <= 6)
            {
                //  Do Nothing
            }
            else
            {
                context.AddRangeFaultWarning(TS.TS00019TQ(), UlXferSubState, TS.TS0000MN8(), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            AckTxPduCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            AckTxOctCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UnAckTxPduCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UnAckTxOctCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            CodingSchChanges = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            UlSeqVa = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            UlSeqVs = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            UlSeqNseg = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            UlSeqVsf = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UlSeqPackVsf = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UlSeqNackVsf = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            N3102 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            N3104 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            UlGenPurposeCount_A = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UlGenPurposeCount_B = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UlGenPurposeCount_C = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        }

    }

}
}
