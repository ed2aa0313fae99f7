namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapUlHarqIrCcSbBrstIe
    {
        private ushort m_rcid;

        private byte m_dedicatedUlCntrlInd;

        private IeUlMapDedicatedUlCntrlIe m_dedicatedUlCntrlIeInfo;

        private ushort m_uiuc;

        private IeRepCodingIndType m_repCodingInd;

        private ushort m_duration;

        private ushort m_spid;

        private ushort m_acid;

        private byte m_aiSn;

        private byte m_ackDisable;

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

        public byte DedicatedUlCntrlInd
        {
            get
            {
                return this.m_dedicatedUlCntrlInd;
            }

            internal set
            {
                this.m_dedicatedUlCntrlInd = value;
            }
        }

        public IeUlMapDedicatedUlCntrlIe DedicatedUlCntrlIeInfo
        {
            get
            {
                return this.m_dedicatedUlCntrlIeInfo;
            }

            internal set
            {
                this.m_dedicatedUlCntrlIeInfo = value;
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

        public ushort Spid
        {
            get
            {
                return this.m_spid;
            }

            internal set
            {
                this.m_spid = value;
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

        public byte AiSn
        {
            get
            {
                return this.m_aiSn;
            }

            internal set
            {
                this.m_aiSn = value;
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

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DedicatedUlCntrlInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var type = new IeUlMapDedicatedUlCntrlIe();
            type.Decode(frame, cursor, context);
            this.DedicatedUlCntrlIeInfo = type;
            this.Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeRepCodingIndType type3 = new IeRepCodingIndType();
            type3.Decode(frame, cursor, context);
            this.RepCodingInd = type3;
            this.Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Spid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AiSn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.AckDisable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        public IeUlMapUlHarqIrCcSbBrstIe()
        {
        }
    }
}
