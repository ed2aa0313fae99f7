namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapMimoUlStcHarqSbBrstIe
    {
        private IeTxCountType m_txCount;

        private ushort m_duration;

        private byte m_subBurstOffsetInd;

        private ushort m_subBurstOffset;

        private ushort m_rcid;

        private byte m_ackDisable;

        private ushort m_uiuc;

        private IeRepCodingIndType m_repCodingInd;

        private ushort m_acid;

        public IeTxCountType TxCount
        {
            get
            {
                return this.m_txCount;
            }

            internal set
            {
                this.m_txCount = value;
            }
        }

        public ushort Duration
        {
            get
            {
                return this.m_duration;
            }

            internal set
            {
                this.m_duration = value;
            }
        }

        public byte SubBurstOffsetInd
        {
            get
            {
                return this.m_subBurstOffsetInd;
            }

            internal set
            {
                this.m_subBurstOffsetInd = value;
            }
        }

        public ushort SubBurstOffset
        {
            get
            {
                return this.m_subBurstOffset;
            }

            internal set
            {
                this.m_subBurstOffset = value;
            }
        }

        public ushort Rcid
        {
            get
            {
                return this.m_rcid;
            }

            internal set
            {
                this.m_rcid = value;
            }
        }

        public byte AckDisable
        {
            get
            {
                return this.m_ackDisable;
            }

            internal set
            {
                this.m_ackDisable = value;
            }
        }

        public ushort Uiuc
        {
            get
            {
                return this.m_uiuc;
            }

            internal set
            {
                this.m_uiuc = value;
            }
        }

        public IeRepCodingIndType RepCodingInd
        {
            get
            {
                return this.m_repCodingInd;
            }

            internal set
            {
                this.m_repCodingInd = value;
            }
        }

        public ushort Acid
        {
            get
            {
                return this.m_acid;
            }

            internal set
            {
                this.m_acid = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var type = new IeTxCountType();
            type.Decode(frame, cursor, context);
            this.TxCount = type;
            this.Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SubBurstOffsetInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SubBurstOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AckDisable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var type2 = new IeRepCodingIndType();
            type2.Decode(frame, cursor, context);
            this.RepCodingInd = type2;
            this.Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        public IeUlMapMimoUlStcHarqSbBrstIe()
        {
        }
    }
}
