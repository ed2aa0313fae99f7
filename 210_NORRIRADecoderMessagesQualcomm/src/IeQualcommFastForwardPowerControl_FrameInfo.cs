using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommFastForwardPowerControl_FrameInfo
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFCH
        {
            private byte fchPower;
            private byte fchFrameType;
            private byte fchFrameRate;
            public byte FCH_Power
            {
                get
                {
                    return fchPower;
                }
                internal set
                {
                    fchPower = value;
                }
            }
            public byte FCH_FrameType
            {
                get
                {
                    return fchFrameType;
                }
                internal set
                {
                    fchFrameType = value;
                }
            }
            public byte FCH_FrameRate
            {
                get
                {
                    return fchFrameRate;
                }
                internal set
                {
                    fchFrameRate = value;
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.FCH_Power = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.FCH_FrameType = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.FCH_FrameRate = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCH0
        {
            private byte sch0Power;
            private byte sch0FrameRate;
            public byte SCH0_Power
            {
                get
                {
                    return sch0Power;
                }
                internal set
                {
                    sch0Power = value;
                }
            }
            public byte SCH0_FrameRate
            {
                get
                {
                    return sch0FrameRate;
                }
                internal set
                {
                    sch0FrameRate = value;
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.SCH0_Power = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SCH0_FrameRate = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCH1
        {
            private byte sch1Power;
            private byte sch1FrameRate;
            public byte SCH1_Power
            {
                get
                {
                    return sch1Power;
                }
                internal set
                {
                    sch1Power = value;
                }
            }
            public byte SCH1_FrameRate
            {
                get
                {
                    return sch1FrameRate;
                }
                internal set
                {
                    sch1FrameRate = value;
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.SCH1_Power = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SCH1_FrameRate = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDCCH
        {
            private byte dcchPower;
            private byte dcchMuxPduCategory;

            public byte DCCH_Power
            {
                get
                {
                    return dcchPower;
                }
                internal set
                {
                    dcchPower = value;
                }
            }

            public byte DCCH_MuxPduCategory
            {
                get
                {
                    return dcchMuxPduCategory;
                }
                internal set
                {
                    dcchMuxPduCategory = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.DCCH_Power = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DCCH_MuxPduCategory = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCH
        {
            private byte schDelta;

            public byte SCH_Delta
            {
                get
                {
                    return schDelta;
                }
                internal set
                {
                    schDelta = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.SCH_Delta = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(8);
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCH
        {
            private byte scch7;
            private byte scch6;
            private byte scch5;
            private byte scch4;
            private byte scch3;
            private byte scch2;
            private byte scch1;

            public byte SCCH7
            {
                get
                {
                    return scch7;
                }
                internal set
                {
                    scch7 = value;
                }
            }
            public byte SCCH6
            {
                get
                {
                    return scch6;
                }
                internal set
                {
                    scch6 = value;
                }
            }
            public byte SCCH5
            {
                get
                {
                    return scch5;
                }
                internal set
                {
                    scch5 = value;
                }
            }
            public byte SCCH4
            {
                get
                {
                    return scch4;
                }
                internal set
                {
                    scch4 = value;
                }
            }
            public byte SCCH3
            {
                get
                {
                    return scch3;
                }
                internal set
                {
                    scch3 = value;
                }
            }
            public byte SCCH2
            {
                get
                {
                    return scch2;
                }
                internal set
                {
                    scch2 = value;
                }
            }
            public byte SCCH1
            {
                get
                {
                    return scch1;
                }
                internal set
                {
                    scch1 = value;
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                uint i = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] bytes = new byte[2];
                cursor = new NORRIRA.DataModel.Cursor<byte>(16, true);
                bytes[0] = (byte)((i >> 8) & 0xFF);
                bytes[1] = (byte)((i) & 0xFF);
                cursor.Move(2);
                this.SCCH7 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, cursor, 2);
                this.SCCH6 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, cursor, 2);
                this.SCCH5 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, cursor, 2);
                this.SCCH4 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, cursor, 2);
                this.SCCH3 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, cursor, 2);
                this.SCCH2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, cursor, 2);
                this.SCCH1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bytes, cursor, 2);
            }
        }
        private ushort powerDecisionHistory;
        private TagFCH optionalFCH;
        private TagSCH0 optionalSCH0;
        private TagSCH1 optionalSCH1;
        private TagDCCH optionalDCCH;
        private TagSCH optionalSCH;
        private TagSCCH optionalSCCH;
        public ushort PowerDecisionHistory
        {
            get
            {
                return powerDecisionHistory;
            }
            internal set
            {
                powerDecisionHistory = value;
            }
        }
        public TagFCH OptionalFCH
        {
            get
            {
                return optionalFCH;
            }
            internal set
            {
                optionalFCH = value;
            }
        }
        public TagSCH0 OptionalSCH0
        {
            get
            {
                return optionalSCH0;
            }
            internal set
            {
                optionalSCH0 = value;
            }
        }
        public TagSCH1 OptionalSCH1
        {
            get
            {
                return optionalSCH1;
            }
            internal set
            {
                optionalSCH1 = value;
            }
        }
        public TagDCCH OptionalDCCH
        {
            get
            {
                return optionalDCCH;
            }
            internal set
            {
                optionalDCCH = value;
            }
        }
        public TagSCH OptionalSCH
        {
            get
            {
                return optionalSCH;
            }
            internal set
            {
                optionalSCH = value;
            }
        }
        public TagSCCH OptionalSCCH
        {
            get
            {
                return optionalSCCH;
            }
            internal set
            {
                optionalSCCH = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte FCH, byte SCH0, byte SCH1, byte DCCH, byte numScch)
        {
            this.PowerDecisionHistory = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Optional fields
            if (FCH == 1)
            {
                TagFCH tmpFCH = new TagFCH();
                tmpFCH.Decode(frame, cursor, context);
                this.OptionalFCH = tmpFCH;
            }

            if (SCH0 == 1)
            {
                TagSCH0 tmpSCH0 = new TagSCH0();
                tmpSCH0.Decode(frame, cursor, context);
                this.OptionalSCH0 = tmpSCH0;
            }

            if (SCH1 == 1)
            {
                TagSCH1 tmpSCH1 = new TagSCH1();
                tmpSCH1.Decode(frame, cursor, context);
                this.OptionalSCH1 = tmpSCH1;
            }

            if (DCCH == 1)
            {
                TagDCCH tmpDCCH = new TagDCCH();
                tmpDCCH.Decode(frame, cursor, context);
                this.OptionalDCCH = tmpDCCH;
            }

            if (SCH0 == 1)
            {
                TagSCH tmpSCH = new TagSCH();
                tmpSCH.Decode(frame, cursor, context);
                this.OptionalSCH = tmpSCH;
            }

            if (numScch > 0)
            {
                TagSCCH tmpSCCH = new TagSCCH();
                tmpSCCH.Decode(frame, cursor, context);
                this.OptionalSCCH = tmpSCCH;
            }
        }
    }
}
