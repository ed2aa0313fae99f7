namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <generated>
    /// Encoder generated source code
    /// </generated>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeLlcBitrateUl
    {
        private System.Byte length;
        private System.UInt16 collectionTime;
        private IeLlcBitrateUl.TagCONTAINS_DATA optionalContainsData;

        public System.Byte Length
        {
            get
            {
                return length;
            }
            internal set { length = value; }
        }

        public System.UInt16 CollectionTime
        {
            get
            {
                return collectionTime;
            }
            internal set { collectionTime = value; }
        }

        public IeLlcBitrateUl.TagCONTAINS_DATA OptionalCONTAINS_DATA
        {
            get
            {
                return optionalContainsData;
            }
            internal set { optionalContainsData = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CollectionTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if ((Length == 10))
            {
                IeLlcBitrateUl.TagCONTAINS_DATA temporaryTagCONTAINS_DATA;
                temporaryTagCONTAINS_DATA = new IeLlcBitrateUl.TagCONTAINS_DATA();
                temporaryTagCONTAINS_DATA.Decode(frame, cursor, context);
                OptionalCONTAINS_DATA = temporaryTagCONTAINS_DATA;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagCONTAINS_DATA
        {
            private System.UInt16 nrOfRetrans;
            private System.UInt16 nrOfBlocks;
            private System.UInt32 nrOfBits;

            public System.UInt16 NrOfRetrans
            {
                get
                {
                    return nrOfRetrans;
                }
                internal set { nrOfRetrans = value; }
            }

            public System.UInt16 NrOfBlocks
            {
                get
                {
                    return nrOfBlocks;
                }
                internal set { nrOfBlocks = value; }
            }

            public System.UInt32 NrOfBits
            {
                get
                {
                    return nrOfBits;
                }
                internal set { nrOfBits = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NrOfRetrans = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                NrOfBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                NrOfBits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
    }
}
