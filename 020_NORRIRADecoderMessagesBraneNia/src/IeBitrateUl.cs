namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBitrateUl
    {
        private byte length;
        private byte nsapiId;
        private ushort collectionTime;
        private IeBitrateUl.TagCONTAINS_DATA optionalContainsData;

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINS_DATA
        {
            private ushort nrOBlocks;
            private uint numberOfBits;

            public ushort NrOBlocks
            {
                get
                {
                    return this.nrOBlocks;
                }
                internal set
                {
                    this.nrOBlocks = value;
                }
            }

            public uint NumberOfBits
            {
                get
                {
                    return this.numberOfBits;
                }
                internal set
                {
                    this.numberOfBits = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NrOBlocks = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.NumberOfBits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
            public TagCONTAINS_DATA()
            {
            }
        }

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

        public byte NSAPIId
        {
            get
            {
                return this.nsapiId;
            }
            internal set
            {
                this.nsapiId = value;
            }
        }

        public ushort CollectionTime
        {
            get
            {
                return this.collectionTime;
            }
            internal set
            {
                this.collectionTime = value;
            }
        }

        public IeBitrateUl.TagCONTAINS_DATA OptionalCONTAINS_DATA
        {
            get
            {
                return this.optionalContainsData;
            }
            internal set
            {
                this.optionalContainsData = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NSAPIId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CollectionTime = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.Length > 3)
            {
                IeBitrateUl.TagCONTAINS_DATA decodedTypeTemp = new IeBitrateUl.TagCONTAINS_DATA();
                decodedTypeTemp.Decode(frame, cursor, context);
                this.OptionalCONTAINS_DATA = decodedTypeTemp;
            }
        }
        public IeBitrateUl()
        {
        }
    }
}
