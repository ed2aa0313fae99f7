namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSib11_12GSMCellInfo
    {
        private byte length;

        private UInt16 arfcn;

        private byte bsic;

        private SByte qOffset;

        private SByte maxAllowedUlTxPower;

        private SByte qRxlevMin;

        private TagDATA optionalData;

        public byte Length
        {
            get
            {
                return this.length;
            }

            internal set
            {
                this.length = value;
            }
        }

        public UInt16 ARFCN
        {
            get
            {
                return this.arfcn;
            }

            internal set
            {
                this.arfcn = value;
            }
        }

        public byte BSIC
        {
            get
            {
                return this.bsic;
            }

            internal set
            {
                this.bsic = value;
            }
        }

        public SByte q_Offset
        {
            get
            {
                return this.qOffset;
            }

            internal set
            {
                this.qOffset = value;
            }
        }

        public SByte maxAllowedUL_TX_Power
        {
            get
            {
                return this.maxAllowedUlTxPower;
            }

            internal set
            {
                this.maxAllowedUlTxPower = value;
            }
        }

        public SByte q_RxlevMin
        {
            get
            {
                return this.qRxlevMin;
            }

            internal set
            {
                this.qRxlevMin = value;
            }
        }

        public TagDATA OptionalDATA
        {
            get
            {
                return this.optionalData;
            }

            internal set
            {
                this.optionalData = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.BSIC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.q_Offset = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            if (this.q_Offset < -50 || this.q_Offset > 50)
            {
                context.AddRangeFaultWarning("q_Offset", this.q_Offset, " ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            this.maxAllowedUL_TX_Power = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            if (this.maxAllowedUL_TX_Power < -50 || this.maxAllowedUL_TX_Power > 33)
            {
                context.AddRangeFaultWarning("maxAllowedUL_TX_Power", this.maxAllowedUL_TX_Power, " ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            this.q_RxlevMin = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            if (this.q_RxlevMin < -5 || this.q_RxlevMin > 99)
            {
                context.AddRangeFaultWarning("q_RxlevMin", this.q_RxlevMin, " ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            if (this.Length > 6)
            {
                TagDATA data = new TagDATA();
                data.Decode(frame, cursor, context);
                this.OptionalDATA = data;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDATA
        {
            private SByte qHcs;

            private byte hcsPrio;

            public SByte qHCS
            {
                get
                {
                    return this.qHcs;
                }

                internal set
                {
                    this.qHcs = value;
                }
            }

            public byte HCSPrio
            {
                get
                {
                    return this.hcsPrio;
                }

                internal set
                {
                    this.hcsPrio = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.qHCS = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                if (this.qHCS < -5 || this.qHCS > 99)
                {
                    context.AddRangeFaultWarning("qHCS", this.qHCS, " ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }

                this.HCSPrio = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.HCSPrio > 7)
                {
                    context.AddRangeFaultWarning("HCSPrio", this.HCSPrio, " ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
            }
        }
    }
}
