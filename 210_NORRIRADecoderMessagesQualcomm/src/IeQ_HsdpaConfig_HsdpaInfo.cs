using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_HsdpaConfig_HsdpaInfo
    {
        private byte scchPart1ScramblerHi;

        private byte harqValidId3;

        private byte harqValidId2;

        private byte harqValidId1;

        private byte harqValidId0;

        private byte ackNackTransmit;

        private byte harqValidId7;

        private byte harqValidId6;

        private byte harqValidId5;

        private byte harqValidId4;

        private byte scchEnable3;

        private byte scchEnable2;

        private byte scchEnable1;

        private byte scchEnable0;

        private uint scchPart1ScramblerLo;

        private ushort hrnti;

        private TagSCCH0 optionalScch0;

        private TagSCCH1 optionalScch1;

        private TagSCCH2 optionalScch2;

        private TagSCCH3 optionalScch3;

        private TagHARQ0 optionalHarq0;

        private TagHARQ0_NOT optionalHarq0Not;

        private TagHARQ1 optionalHarq1;

        private TagHARQ1_NOT optionalHarq1Not;

        private TagHARQ2 optionalHarq2;

        private TagHARQ2_NOT optionalHarq2Not;

        private TagHARQ3 optionalHarq3;

        private TagHARQ3_NOT optionalHarq3Not;

        private TagHARQ4 optionalHarq4;

        private TagHARQ4_NOT optionalHarq4Not;

        private TagHARQ5 optionalHarq5;

        private TagHARQ5_NOT optionalHarq5Not;

        private TagHARQ6 optionalHarq6;

        private TagHARQ6_NOT optionalHarq6Not;

        private TagHARQ7 optionalHarq7;

        private TagHARQ7_NOT optionalHarq7Not;

        public byte SCCH_Part1_scrambler_hi
        {
            get
            {
                return this.scchPart1ScramblerHi;
            }
            internal set
            {
                this.scchPart1ScramblerHi = value;
            }
        }

        public byte HARQ_valid_Id3
        {
            get
            {
                return this.harqValidId3;
            }
            internal set
            {
                this.harqValidId3 = value;
            }
        }

        public byte HARQ_valid_Id2
        {
            get
            {
                return this.harqValidId2;
            }
            internal set
            {
                this.harqValidId2 = value;
            }
        }

        public byte HARQ_valid_Id1
        {
            get
            {
                return this.harqValidId1;
            }
            internal set
            {
                this.harqValidId1 = value;
            }
        }

        public byte HARQ_valid_Id0
        {
            get
            {
                return this.harqValidId0;
            }
            internal set
            {
                this.harqValidId0 = value;
            }
        }

        public byte AckNackTransmit
        {
            get
            {
                return this.ackNackTransmit;
            }
            internal set
            {
                this.ackNackTransmit = value;
            }
        }

        public byte HARQ_valid_Id7
        {
            get
            {
                return this.harqValidId7;
            }
            internal set
            {
                this.harqValidId7 = value;
            }
        }

        public byte HARQ_valid_Id6
        {
            get
            {
                return this.harqValidId6;
            }
            internal set
            {
                this.harqValidId6 = value;
            }
        }

        public byte HARQ_valid_Id5
        {
            get
            {
                return this.harqValidId5;
            }
            internal set
            {
                this.harqValidId5 = value;
            }
        }

        public byte HARQ_valid_Id4
        {
            get
            {
                return this.harqValidId4;
            }
            internal set
            {
                this.harqValidId4 = value;
            }
        }

        public byte SCCH_Enable_3
        {
            get
            {
                return this.scchEnable3;
            }
            internal set
            {
                this.scchEnable3 = value;
            }
        }

        public byte SCCH_Enable_2
        {
            get
            {
                return this.scchEnable2;
            }
            internal set
            {
                this.scchEnable2 = value;
            }
        }

        public byte SCCH_Enable_1
        {
            get
            {
                return this.scchEnable1;
            }
            internal set
            {
                this.scchEnable1 = value;
            }
        }

        public byte SCCH_Enable_0
        {
            get
            {
                return this.scchEnable0;
            }
            internal set
            {
                this.scchEnable0 = value;
            }
        }

        public uint SCCH_Part1_scrambler_lo
        {
            get
            {
                return this.scchPart1ScramblerLo;
            }
            internal set
            {
                this.scchPart1ScramblerLo = value;
            }
        }

        public ushort HRNTI
        {
            get
            {
                return this.hrnti;
            }
            internal set
            {
                this.hrnti = value;
            }
        }

        public TagSCCH0 OptionalSCCH0
        {
            get
            {
                return this.optionalScch0;
            }
            internal set
            {
                this.optionalScch0 = value;
            }
        }

        public TagSCCH1 OptionalSCCH1
        {
            get
            {
                return this.optionalScch1;
            }
            internal set
            {
                this.optionalScch1 = value;
            }
        }

        public TagSCCH2 OptionalSCCH2
        {
            get
            {
                return this.optionalScch2;
            }
            internal set
            {
                this.optionalScch2 = value;
            }
        }

        public TagSCCH3 OptionalSCCH3
        {
            get
            {
                return this.optionalScch3;
            }
            internal set
            {
                this.optionalScch3 = value;
            }
        }

        public TagHARQ0 OptionalHARQ0
        {
            get
            {
                return this.optionalHarq0;
            }
            internal set
            {
                this.optionalHarq0 = value;
            }
        }

        public TagHARQ0_NOT OptionalHARQ0_NOT
        {
            get
            {
                return this.optionalHarq0Not;
            }
            internal set
            {
                this.optionalHarq0Not = value;
            }
        }

        public TagHARQ1 OptionalHARQ1
        {
            get
            {
                return this.optionalHarq1;
            }
            internal set
            {
                this.optionalHarq1 = value;
            }
        }

        public TagHARQ1_NOT OptionalHARQ1_NOT
        {
            get
            {
                return this.optionalHarq1Not;
            }
            internal set
            {
                this.optionalHarq1Not = value;
            }
        }

        public TagHARQ2 OptionalHARQ2
        {
            get
            {
                return this.optionalHarq2;
            }
            internal set
            {
                this.optionalHarq2 = value;
            }
        }

        public TagHARQ2_NOT OptionalHARQ2_NOT
        {
            get
            {
                return this.optionalHarq2Not;
            }
            internal set
            {
                this.optionalHarq2Not = value;
            }
        }

        public TagHARQ3 OptionalHARQ3
        {
            get
            {
                return this.optionalHarq3;
            }
            internal set
            {
                this.optionalHarq3 = value;
            }
        }

        public TagHARQ3_NOT OptionalHARQ3_NOT
        {
            get
            {
                return this.optionalHarq3Not;
            }
            internal set
            {
                this.optionalHarq3Not = value;
            }
        }

        public TagHARQ4 OptionalHARQ4
        {
            get
            {
                return this.optionalHarq4;
            }
            internal set
            {
                this.optionalHarq4 = value;
            }
        }

        public TagHARQ4_NOT OptionalHARQ4_NOT
        {
            get
            {
                return this.optionalHarq4Not;
            }
            internal set
            {
                this.optionalHarq4Not = value;
            }
        }

        public TagHARQ5 OptionalHARQ5
        {
            get
            {
                return this.optionalHarq5;
            }
            internal set
            {
                this.optionalHarq5 = value;
            }
        }

        public TagHARQ5_NOT OptionalHARQ5_NOT
        {
            get
            {
                return this.optionalHarq5Not;
            }
            internal set
            {
                this.optionalHarq5Not = value;
            }
        }

        public TagHARQ6 OptionalHARQ6
        {
            get
            {
                return this.optionalHarq6;
            }
            internal set
            {
                this.optionalHarq6 = value;
            }
        }

        public TagHARQ6_NOT OptionalHARQ6_NOT
        {
            get
            {
                return this.optionalHarq6Not;
            }
            internal set
            {
                this.optionalHarq6Not = value;
            }
        }

        public TagHARQ7 OptionalHARQ7
        {
            get
            {
                return this.optionalHarq7;
            }
            internal set
            {
                this.optionalHarq7 = value;
            }
        }

        public TagHARQ7_NOT OptionalHARQ7_NOT
        {
            get
            {
                return this.optionalHarq7Not;
            }
            internal set
            {
                this.optionalHarq7Not = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SCCH_Part1_scrambler_hi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HARQ_valid_Id3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.HARQ_valid_Id2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.HARQ_valid_Id1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.HARQ_valid_Id0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(1);
            this.AckNackTransmit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            cursor.Move(4);
            this.HARQ_valid_Id7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.HARQ_valid_Id6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.HARQ_valid_Id5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.HARQ_valid_Id4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SCCH_Enable_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SCCH_Enable_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SCCH_Enable_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SCCH_Enable_0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(4);
            this.SCCH_Part1_scrambler_lo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.HRNTI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            if (0 != this.SCCH_Enable_0)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagSCCH0 tagSCCH = new IeQ_HsdpaConfig_HsdpaInfo.TagSCCH0();
                tagSCCH.Decode(frame, cursor, context);
                this.OptionalSCCH0 = tagSCCH;
            }
            else
            {
                cursor.Move(8);
            }
            if (0 != this.SCCH_Enable_1)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagSCCH1 tagSCCH2 = new IeQ_HsdpaConfig_HsdpaInfo.TagSCCH1();
                tagSCCH2.Decode(frame, cursor, context);
                this.OptionalSCCH1 = tagSCCH2;
            }
            else
            {
                cursor.Move(8);
            }
            if (0 != this.SCCH_Enable_2)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagSCCH2 tagSCCH3 = new IeQ_HsdpaConfig_HsdpaInfo.TagSCCH2();
                tagSCCH3.Decode(frame, cursor, context);
                this.OptionalSCCH2 = tagSCCH3;
            }
            else
            {
                cursor.Move(8);
            }
            if (0 != this.SCCH_Enable_3)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagSCCH3 tagSCCH4 = new IeQ_HsdpaConfig_HsdpaInfo.TagSCCH3();
                tagSCCH4.Decode(frame, cursor, context);
                this.OptionalSCCH3 = tagSCCH4;
            }
            else
            {
                cursor.Move(8);
            }
            cursor.Move(32);
            cursor.Move(32);
            cursor.Move(32);
            cursor.Move(32);
            if (0 != this.HARQ_valid_Id0)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ0 tagHARQ = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ0();
                tagHARQ.Decode(frame, cursor, context);
                this.OptionalHARQ0 = tagHARQ;
            }
            else
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ0_NOT tagHARQNOT = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ0_NOT();
                tagHARQNOT.Decode(frame, cursor, context);
                this.OptionalHARQ0_NOT = tagHARQNOT;
            }
            cursor.Move(16);
            if (0 != this.HARQ_valid_Id1)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ1 tagHARQ2 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ1();
                tagHARQ2.Decode(frame, cursor, context);
                this.OptionalHARQ1 = tagHARQ2;
            }
            else
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ1_NOT tagHARQNOT2 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ1_NOT();
                tagHARQNOT2.Decode(frame, cursor, context);
                this.OptionalHARQ1_NOT = tagHARQNOT2;
            }
            cursor.Move(16);
            if (0 != this.HARQ_valid_Id2)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ2 tagHARQ3 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ2();
                tagHARQ3.Decode(frame, cursor, context);
                this.OptionalHARQ2 = tagHARQ3;
            }
            else
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ2_NOT tagHARQNOT3 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ2_NOT();
                tagHARQNOT3.Decode(frame, cursor, context);
                this.OptionalHARQ2_NOT = tagHARQNOT3;
            }
            cursor.Move(16);
            if (0 != this.HARQ_valid_Id3)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ3 tagHARQ4 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ3();
                tagHARQ4.Decode(frame, cursor, context);
                this.OptionalHARQ3 = tagHARQ4;
            }
            else
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ3_NOT tagHARQNOT4 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ3_NOT();
                tagHARQNOT4.Decode(frame, cursor, context);
                this.OptionalHARQ3_NOT = tagHARQNOT4;
            }
            cursor.Move(16);
            if (0 != this.HARQ_valid_Id4)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ4 tagHARQ5 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ4();
                tagHARQ5.Decode(frame, cursor, context);
                this.OptionalHARQ4 = tagHARQ5;
            }
            else
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ4_NOT tagHARQNOT5 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ4_NOT();
                tagHARQNOT5.Decode(frame, cursor, context);
                this.OptionalHARQ4_NOT = tagHARQNOT5;
            }
            cursor.Move(16);
            if (0 != this.HARQ_valid_Id5)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ5 tagHARQ6 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ5();
                tagHARQ6.Decode(frame, cursor, context);
                this.OptionalHARQ5 = tagHARQ6;
            }
            else
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ5_NOT tagHARQNOT6 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ5_NOT();
                tagHARQNOT6.Decode(frame, cursor, context);
                this.OptionalHARQ5_NOT = tagHARQNOT6;
            }
            cursor.Move(16);
            if (0 != this.HARQ_valid_Id6)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ6 tagHARQ7 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ6();
                tagHARQ7.Decode(frame, cursor, context);
                this.OptionalHARQ6 = tagHARQ7;
            }
            else
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ6_NOT tagHARQNOT7 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ6_NOT();
                tagHARQNOT7.Decode(frame, cursor, context);
                this.OptionalHARQ6_NOT = tagHARQNOT7;
            }
            cursor.Move(16);
            if (0 != this.HARQ_valid_Id7)
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ7 tagHARQ8 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ7();
                tagHARQ8.Decode(frame, cursor, context);
                this.OptionalHARQ7 = tagHARQ8;
            }
            else
            {
                IeQ_HsdpaConfig_HsdpaInfo.TagHARQ7_NOT tagHARQNOT8 = new IeQ_HsdpaConfig_HsdpaInfo.TagHARQ7_NOT();
                tagHARQNOT8.Decode(frame, cursor, context);
                this.OptionalHARQ7_NOT = tagHARQNOT8;
            }
            cursor.Move(16);
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCH0
        {
            private byte scchOvsfCode0;

            public byte SCCH_OVSF_code0
            {
                get
                {
                    return this.scchOvsfCode0;
                }
                internal set
                {
                    this.scchOvsfCode0 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(1);
                this.SCCH_OVSF_code0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCH1
        {
            private byte scchOvsfCode1;

            public byte SCCH_OVSF_code1
            {
                get
                {
                    return this.scchOvsfCode1;
                }
                internal set
                {
                    this.scchOvsfCode1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(1);
                this.SCCH_OVSF_code1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCH2
        {
            private byte scchOvsfCode2;

            public byte SCCH_OVSF_code2
            {
                get
                {
                    return this.scchOvsfCode2;
                }
                internal set
                {
                    this.scchOvsfCode2 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(1);
                this.SCCH_OVSF_code2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCH3
        {
            private byte scchOvsfCode3;

            public byte SCCH_OVSF_code3
            {
                get
                {
                    return this.scchOvsfCode3;
                }
                internal set
                {
                    this.scchOvsfCode3 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(1);
                this.SCCH_OVSF_code3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ0
        {
            private ushort virtualIrBufferAddrHarqId0;

            public ushort VirtualIrBufferAddr_HARQ_id0
            {
                get
                {
                    return this.virtualIrBufferAddrHarqId0;
                }
                internal set
                {
                    this.virtualIrBufferAddrHarqId0 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.VirtualIrBufferAddr_HARQ_id0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ0_NOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ1
        {
            private ushort virtualIrBufferAddrHarqId1;

            public ushort VirtualIrBufferAddr_HARQ_id1
            {
                get
                {
                    return this.virtualIrBufferAddrHarqId1;
                }
                internal set
                {
                    this.virtualIrBufferAddrHarqId1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.VirtualIrBufferAddr_HARQ_id1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ1_NOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ2
        {
            private ushort virtualIrBufferAddrHarqId2;

            public ushort VirtualIrBufferAddr_HARQ_id2
            {
                get
                {
                    return this.virtualIrBufferAddrHarqId2;
                }
                internal set
                {
                    this.virtualIrBufferAddrHarqId2 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.VirtualIrBufferAddr_HARQ_id2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ2_NOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ3
        {
            private ushort virtualIrBufferAddrHarqId3;

            public ushort VirtualIrBufferAddr_HARQ_id3
            {
                get
                {
                    return this.virtualIrBufferAddrHarqId3;
                }
                internal set
                {
                    this.virtualIrBufferAddrHarqId3 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.VirtualIrBufferAddr_HARQ_id3 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ3_NOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ4
        {
            private ushort virtualIrBufferAddrHarqId4;

            public ushort VirtualIrBufferAddr_HARQ_id4
            {
                get
                {
                    return this.virtualIrBufferAddrHarqId4;
                }
                internal set
                {
                    this.virtualIrBufferAddrHarqId4 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.VirtualIrBufferAddr_HARQ_id4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ4_NOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ5
        {
            private ushort virtualIrBufferAddrHarqId5;

            public ushort VirtualIrBufferAddr_HARQ_id5
            {
                get
                {
                    return this.virtualIrBufferAddrHarqId5;
                }
                internal set
                {
                    this.virtualIrBufferAddrHarqId5 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.VirtualIrBufferAddr_HARQ_id5 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ5_NOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ6
        {
            private ushort virtualIrBufferAddrHarqId6;

            public ushort VirtualIrBufferAddr_HARQ_id6
            {
                get
                {
                    return this.virtualIrBufferAddrHarqId6;
                }
                internal set
                {
                    this.virtualIrBufferAddrHarqId6 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.VirtualIrBufferAddr_HARQ_id6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ6_NOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ7
        {
            private ushort virtualIrBufferAddrHarqId7;

            public ushort VirtualIrBufferAddr_HARQ_id7
            {
                get
                {
                    return this.virtualIrBufferAddrHarqId7;
                }
                internal set
                {
                    this.virtualIrBufferAddrHarqId7 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.VirtualIrBufferAddr_HARQ_id7 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHARQ7_NOT
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }
    }
}
