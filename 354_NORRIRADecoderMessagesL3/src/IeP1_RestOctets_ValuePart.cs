using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeP1_RestOctets_ValuePart
    {
        public TagNLN OptionalNLN { get; internal set; }
        public TagPRIO1 OptionalPRIO1 { get; internal set; }
        public TagPRIO2 OptionalPRIO2 { get; internal set; }
        public IeNotification_GroupCallInformation OptionalGCI { get; internal set; }
        public IeDummyIE Optionalppind1_High { get; internal set; }
        public IeDummyIE Optionalppind1_Low { get; internal set; }
        public IeDummyIE Optionalppind2_High { get; internal set; }
        public IeDummyIE Optionalppind2_Low { get; internal set; }
        public TagEXT OptionalEXT { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var item = new TagNLN();
                item.Decode(frame, cursor, context);
                this.OptionalNLN = item;
            }
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var item = new TagPRIO1();
                item.Decode(frame, cursor, context);
                this.OptionalPRIO1 = item;
            }
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var item = new TagPRIO2();
                item.Decode(frame, cursor, context);
                this.OptionalPRIO2 = item;
            }
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var item = new IeNotification_GroupCallInformation();
                item.Decode(frame, cursor, context);
                this.OptionalGCI = item;
            }
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var item = new IeDummyIE();
                item.Decode(frame, cursor, context);
                this.Optionalppind1_High = item;
            }
            else
            {
                var item = new IeDummyIE();
                item.Decode(frame, cursor, context);
                this.Optionalppind1_Low = item;
            }
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var item = new IeDummyIE();
                item.Decode(frame, cursor, context);
                this.Optionalppind2_High = item;
            }
            else
            {
                var item = new IeDummyIE();
                item.Decode(frame, cursor, context);
                this.Optionalppind2_Low = item;
            }
            if (cursor.BitsLeft > 0)
            {
                var item = new TagEXT();
                item.Decode(frame, cursor, context);
                this.OptionalEXT = item;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagNLN
        {
            public Byte NLN_PCH { get; internal set; }
            public Byte NLN_Status { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NLN_PCH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.NLN_Status = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagPRIO1
        {
            public Byte Prio1 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Prio1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagPRIO2
        {
            public Byte Prio2 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Prio2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagEXT
        {
            public TagREL6 OptionalREL6 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                {
                    var item = new TagREL6();
                    item.Decode(frame, cursor, context);
                    this.OptionalREL6 = item;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagREL6
            {
                public TagCELL_INFO OptionalCELL_INFO { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x01)
                    {
                        var item = new TagCELL_INFO();
                        item.Decode(frame, cursor, context);
                        this.OptionalCELL_INFO = item;
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagCELL_INFO
                {
                    public byte cellInd { get; internal set; }
                    public TagCELL_INFO1 OptionalCELL_INFO1 { get; internal set; }
                    public TagCELL_INFO2 OptionalCELL_INFO2 { get; internal set; }
                    public TagCELL_INFO3 OptionalCELL_INFO3 { get; internal set; }
                    public TagCELL_INFO4 OptionalCELL_INFO4 { get; internal set; }
                    public TagMBMS OptionalMBMS { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.cellInd = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        switch (this.cellInd)
                        {
                            case 0x00:
                                var item0 = new TagCELL_INFO1();
                                item0.Decode(frame, cursor, context);
                                this.OptionalCELL_INFO1 = item0;
                                break;
                            case 0x01:
                                var item1 = new TagCELL_INFO2();
                                item1.Decode(frame, cursor, context);
                                this.OptionalCELL_INFO2 = item1;
                                break;
                            case 0x02:
                                var item2 = new TagCELL_INFO3();
                                item2.Decode(frame, cursor, context);
                                this.OptionalCELL_INFO3 = item2;
                                break;
                            case 0x03:
                                var item3 = new TagCELL_INFO4();
                                item3.Decode(frame, cursor, context);
                                this.OptionalCELL_INFO4 = item3;
                                break;
                        }
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x01)
                        {
                            var item = new TagMBMS();
                            item.Decode(frame, cursor, context);
                            this.OptionalMBMS = item;
                        }
                    }

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagCELL_INFO1
                    {
                        public Byte CELL_GLOBAL_COUNT { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.CELL_GLOBAL_COUNT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        }
                    }

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagCELL_INFO2
                    {
                        public Byte CELL_GLOBAL_COUNT { get; internal set; }
                        public IeVstkRand vstkRand { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.CELL_GLOBAL_COUNT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            var item0 = new IeVstkRand();
                            item0.Decode(frame, cursor, context);
                            this.vstkRand = item0;
                        }
                    }

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagCELL_INFO3
                    {
                        public uint reducedGcr { get; internal set; }
                        public IeVstkRand vstkRand { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.reducedGcr = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28);
                            var item0 = new IeVstkRand();
                            item0.Decode(frame, cursor, context);
                            this.vstkRand = item0;
                        }
                    }

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagCELL_INFO4
                    {
                        public Byte CELL_GLOBAL_COUNT { get; internal set; }
                        public uint reducedGcr { get; internal set; }
                        public IeVstkRand vstkRand { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.CELL_GLOBAL_COUNT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            this.reducedGcr = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28);
                            var item0 = new IeVstkRand();
                            item0.Decode(frame, cursor, context);
                            this.vstkRand = item0;
                        }
                    }

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagMBMS
                    {
                        public IeMbmsChannelParameters OptionalmbmsChannelParameters { get; internal set; }
                        public IeMbmsChannelParameters OptionalmbmsChannelParameters2 { get; internal set; }
                        public IeP1_MbmsInformation OptionalmbmsInformation { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x01)
                            {
                                var item0 = new IeMbmsChannelParameters();
                                item0.Decode(frame, cursor, context);
                                this.OptionalmbmsChannelParameters = item0;
                            }
                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x01)
                            {
                                var item1 = new IeMbmsChannelParameters();
                                item1.Decode(frame, cursor, context);
                                this.OptionalmbmsChannelParameters2 = item1;
                            }
                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x01)
                            {
                                var item2 = new IeP1_MbmsInformation();
                                item2.Decode(frame, cursor, context);
                                this.OptionalmbmsInformation = item2;
                            }
                        }
                    }
                }
            }
        }
    }
}
