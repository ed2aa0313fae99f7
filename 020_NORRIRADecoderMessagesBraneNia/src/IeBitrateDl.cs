namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using Diagnostics = System.Diagnostics;
    using Linq = System.Linq;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using IeLengthType = System.Byte;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBitrateDl
    {
        public byte Length
        {
            get;
            internal set;
        }

        public byte NSAPIId
        {
            get;
            internal set;
        }

        public ushort CollectionTime
        {
            get;
            internal set;
        }

        public TagCONTAINS_DATA OptionalCONTAINS_DATA
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NSAPIId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CollectionTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (Length <= 3)
            {
                return;
            }
            TagCONTAINS_DATA optionalCONTAINS_DATAHelper = new TagCONTAINS_DATA();
            optionalCONTAINS_DATAHelper.Decode(frame, cursor, context);
            OptionalCONTAINS_DATA = optionalCONTAINS_DATAHelper;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINS_DATA
        {
            public ushort NrOBlocks
            {
                get;
                internal set;
            }

            public uint NumberOfBits
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NrOBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                NumberOfBits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
    }
}
