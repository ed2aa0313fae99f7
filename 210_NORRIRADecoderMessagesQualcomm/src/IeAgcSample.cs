using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAgcSample
    {
        private TagOLD_RXAGC oldRxAgc;
        private TagNEW_RXAGC newRxAgc;
        private Int16 txAgc;
        private TagRX_ADJ rxAdj;
        private UInt16 txAgcAdjPdm;
        private Int16 maxTx;
        private TagSECONDARY_RXAGC secondaryRxAgc;
        private TagINFO_V1 infoV1;
        private TagINFO_V2 infoV2;
        private TagINFO_V3 infoV3;

        public TagOLD_RXAGC OptionalOLD_RXAGC
        {
            get
            {
                return this.oldRxAgc;
            }
            internal set
            {
                this.oldRxAgc = value;
            }
        }

        public TagNEW_RXAGC OptionalNEW_RXAGC
        {
            get
            {
                return this.newRxAgc;
            }
            internal set
            {
                this.newRxAgc = value;
            }
        }

        public Int16 TxAgc
        {
            get
            {
                return this.txAgc;
            }
            internal set
            {
                this.txAgc = value;
            }
        }

        public TagRX_ADJ OptionalRX_ADJ
        {
            get
            {
                return this.rxAdj;
            }
            internal set
            {
                this.rxAdj = value;
            }
        }

        public UInt16 TxAgc_AdjPdm
        {
            get
            {
                return this.txAgcAdjPdm;
            }
            internal set
            {
                this.txAgcAdjPdm = value;
            }
        }

        public Int16 MaxTx
        {
            get
            {
                return this.maxTx;
            }
            internal set
            {
                this.maxTx = value;
            }
        }

        public TagSECONDARY_RXAGC OptionalSECONDARY_RXAGC
        {
            get
            {
                return this.secondaryRxAgc;
            }
            internal set
            {
                this.secondaryRxAgc = value;
            }
        }

        public TagINFO_V1 OptionalINFO_V1
        {
            get
            {
                return this.infoV1;
            }
            internal set
            {
                this.infoV1 = value;
            }
        }

        public TagINFO_V2 OptionalINFO_V2
        {
            get
            {
                return this.infoV2;
            }
            internal set
            {
                this.infoV2 = value;
            }
        }

        public TagINFO_V3 OptionalINFO_V3
        {
            get
            {
                return this.infoV3;
            }
            internal set
            {
                this.infoV3 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 logCode)
        {
            if (logCode == 16645U || logCode == 16741U)
            {
                TagOLD_RXAGC tagOldRxagc = new TagOLD_RXAGC();
                tagOldRxagc.Decode(frame, cursor, context);
                this.OptionalOLD_RXAGC = tagOldRxagc;
            }
            else
            {
                TagNEW_RXAGC tagNewRxagc = new TagNEW_RXAGC();
                tagNewRxagc.Decode(frame, cursor, context);
                this.OptionalNEW_RXAGC = tagNewRxagc;
            }
            this.TxAgc = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (this.TxAgc < (short)-1028 || this.TxAgc > (short)511)
                context.AddRangeFaultWarning(nameof(TxAgc), (object)this.TxAgc, "TxAgc", cursor.BitPosition - 16, cursor.BitPosition - 1L);
            if (logCode == 16645U)
            {
                TagRX_ADJ tagRxAdj = new TagRX_ADJ();
                tagRxAdj.Decode(frame, cursor, context);
                this.OptionalRX_ADJ = tagRxAdj;
            }
            this.TxAgc_AdjPdm = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((int)this.TxAgc_AdjPdm > 511)
                context.AddRangeFaultWarning(nameof(TxAgc_AdjPdm), (object)this.TxAgc_AdjPdm, "TxAgc_AdjPdm", cursor.BitPosition - 16, cursor.BitPosition - 1L);
            this.MaxTx = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (this.MaxTx < (short)-1028 || this.MaxTx > (short)511)
                context.AddRangeFaultWarning("MaxTx", (object)this.MaxTx, "TxAgc", cursor.BitPosition - 16, cursor.BitPosition - 1L);
            if (logCode == 16405U)
            {
                TagSECONDARY_RXAGC tagSecondaryRxagc = new TagSECONDARY_RXAGC();
                tagSecondaryRxagc.Decode(frame, cursor, context);
                this.OptionalSECONDARY_RXAGC = tagSecondaryRxagc;
            }
            if (logCode == 16645U)
            {
                TagINFO_V1 tagInfoV1 = new TagINFO_V1();
                tagInfoV1.Decode(frame, cursor, context);
                this.OptionalINFO_V1 = tagInfoV1;
            }
            if (logCode == 16741U)
            {
                TagINFO_V2 tagInfoV2 = new TagINFO_V2();
                tagInfoV2.Decode(frame, cursor, context);
                this.OptionalINFO_V2 = tagInfoV2;
            }
            if (logCode != 16405)
                return;
            TagINFO_V3 tagInfoV3 = new TagINFO_V3();
            tagInfoV3.Decode(frame, cursor, context);
            this.OptionalINFO_V3 = tagInfoV3;
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOLD_RXAGC
        {
            private IeQ_TaskArray_RxAgc rxAgc;

            public IeQ_TaskArray_RxAgc RxAgc
            {
                get
                {
                    return this.rxAgc;
                }
                internal set
                {
                    this.rxAgc = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeQ_TaskArray_RxAgc ieQTaskArrayRxAgc = new IeQ_TaskArray_RxAgc();
                ieQTaskArrayRxAgc.Decode(frame, cursor, context);
                this.RxAgc = ieQTaskArrayRxAgc;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNEW_RXAGC
        {
            private IeQ_PnTaskArray_RxAgc rxAgcC0;

            public IeQ_PnTaskArray_RxAgc RxAgc_C0
            {
                get
                {
                    return this.rxAgcC0;
                }
                internal set
                {
                    this.rxAgcC0 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeQ_PnTaskArray_RxAgc ieQPnTaskArrayRxAgc = new IeQ_PnTaskArray_RxAgc();
                ieQPnTaskArrayRxAgc.Decode(frame, cursor, context);
                this.RxAgc_C0 = ieQPnTaskArrayRxAgc;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRX_ADJ
        {
            private Int16 rxAgcAdjPdm;

            public Int16 RxAgc_AdjPdm
            {
                get
                {
                    return this.rxAgcAdjPdm;
                }
                internal set
                {
                    this.rxAgcAdjPdm = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RxAgc_AdjPdm = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSECONDARY_RXAGC
        {
            private UInt16 hdet;
            private IeQ_PnTaskArray_RxAgc rxAgcC1;

            public UInt16 HDET
            {
                get
                {
                    return this.hdet;
                }
                internal set
                {
                    this.hdet = value;
                }
            }

            public IeQ_PnTaskArray_RxAgc RxAgc_C1
            {
                get
                {
                    return this.rxAgcC1;
                }
                internal set
                {
                    this.rxAgcC1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.HDET = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                IeQ_PnTaskArray_RxAgc ieQPnTaskArrayRxAgc = new IeQ_PnTaskArray_RxAgc();
                ieQPnTaskArrayRxAgc.Decode(frame, cursor, context);
                this.RxAgc_C1 = ieQPnTaskArrayRxAgc;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINFO_V1
        {
            private Byte paRange;
            private Byte txOn;
            private Byte paOnV1;
            private Byte lnaRangeValV1;

            public Byte PaRange
            {
                get
                {
                    return this.paRange;
                }
                internal set
                {
                    this.paRange = value;
                }
            }

            public Byte TxOn
            {
                get
                {
                    return this.txOn;
                }
                internal set
                {
                    this.txOn = value;
                }
            }

            public Byte PaOn_v1
            {
                get
                {
                    return this.paOnV1;
                }
                internal set
                {
                    this.paOnV1 = value;
                }
            }

            public Byte LnaRangeVal_v1
            {
                get
                {
                    return this.lnaRangeValV1;
                }
                internal set
                {
                    this.lnaRangeValV1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(2);
                this.PaRange = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.TxOn = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.PaOn_v1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.LnaRangeVal_v1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINFO_V2
        {
            private Byte paRange;
            private Byte txOn;
            private Byte paOnV2;
            private Byte lnaRangeValV2;

            public Byte PaRange
            {
                get
                {
                    return this.paRange;
                }
                internal set
                {
                    this.paRange = value;
                }
            }

            public Byte TxOn
            {
                get
                {
                    return this.txOn;
                }
                internal set
                {
                    this.txOn = value;
                }
            }

            public Byte PaOn_v2
            {
                get
                {
                    return this.paOnV2;
                }
                internal set
                {
                    this.paOnV2 = value;
                }
            }

            public Byte LnaRangeVal_v2
            {
                get
                {
                    return this.lnaRangeValV2;
                }
                internal set
                {
                    this.lnaRangeValV2 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UInt32 number = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                Byte[] bytes = new Byte[2];
                Cursor<byte> cursor1 = new Cursor<byte>(16, true);
                bytes[0] = (Byte)((number >> 8 & (uint)byte.MaxValue) >> 0);
                bytes[1] = (Byte)((number & (uint)byte.MaxValue) >> 0);
                cursor1.Move(7);
                this.PaRange = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 2);
                this.TxOn = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 1);
                cursor1.Move(1);
                this.PaOn_v2 = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 2);
                this.LnaRangeVal_v2 = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 3);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINFO_V3
        {
            private Byte lnaRangeValV3C1;
            private Byte rxChainStatusC0;
            private Byte rxChainStatusC1;
            private Byte paRange;
            private Byte txOn;
            private Byte txAgcAccumFrozen;
            private Byte paOnV3;
            private Byte lnaRangeValV3C0;

            public Byte LnaRangeVal_v3_C1
            {
                get
                {
                    return this.lnaRangeValV3C1;
                }
                internal set
                {
                    this.lnaRangeValV3C1 = value;
                }
            }

            public Byte RxChainStatus_C0
            {
                get
                {
                    return this.rxChainStatusC0;
                }
                internal set
                {
                    this.rxChainStatusC0 = value;
                }
            }

            public Byte RxChainStatus_C1
            {
                get
                {
                    return this.rxChainStatusC1;
                }
                internal set
                {
                    this.rxChainStatusC1 = value;
                }
            }

            public Byte PaRange
            {
                get
                {
                    return this.paRange;
                }
                internal set
                {
                    this.paRange = value;
                }
            }

            public Byte TxOn
            {
                get
                {
                    return this.txOn;
                }
                internal set
                {
                    this.txOn = value;
                }
            }

            public Byte TxAgcAccumFrozen
            {
                get
                {
                    return this.txAgcAccumFrozen;
                }
                internal set
                {
                    this.txAgcAccumFrozen = value;
                }
            }

            public Byte PaOn_v3
            {
                get
                {
                    return this.paOnV3;
                }
                internal set
                {
                    this.paOnV3 = value;
                }
            }

            public Byte LnaRangeVal_v3_C0
            {
                get
                {
                    return this.lnaRangeValV3C0;
                }
                internal set
                {
                    this.lnaRangeValV3C0 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UInt32 number = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                Byte[] bytes = new Byte[2];
                Cursor<byte> cursor1 = new Cursor<byte>(16, true);
                bytes[0] = (Byte)((number >> 8 & (uint)byte.MaxValue) >> 0);
                bytes[1] = (Byte)((number & (uint)byte.MaxValue) >> 0);
                cursor1.Move(2);
                this.LnaRangeVal_v3_C1 = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 3);
                this.RxChainStatus_C0 = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 1);
                this.RxChainStatus_C1 = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 1);
                this.PaRange = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 2);
                this.TxOn = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 1);
                this.TxAgcAccumFrozen = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 1);
                this.PaOn_v3 = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 2);
                this.LnaRangeVal_v3_C0 = (Byte)DataBitConverter.ToUInt32BigEndian(bytes, cursor1, 3);
            }
        }
    }
}
