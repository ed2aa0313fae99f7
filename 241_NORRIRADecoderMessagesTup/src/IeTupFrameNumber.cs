namespace NORRIRA.Decoder.Messages.Tup
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTupFrameNumber
    {
        private byte timeTypeValue;

        public byte timeType
        {
            get
            {
                return this.timeTypeValue;
            }
            internal set
            {
                this.timeTypeValue = value;
            }
        }
        private IeTupFrameNumber.TagGSM_FN optionalGsmFn;

        public IeTupFrameNumber.TagGSM_FN OptionalGSM_FN
        {
            get
            {
                return this.optionalGsmFn;
            }
            internal set
            {
                this.optionalGsmFn = value;
            }
        }
        private IeTupFrameNumber.TagGEN_MS optionalGenMs;

        public IeTupFrameNumber.TagGEN_MS OptionalGEN_MS
        {
            get
            {
                return this.optionalGenMs;
            }
            internal set
            {
                this.optionalGenMs = value;
            }
        }
        private IeTupFrameNumber.TagOTHER optionalOther;

        public IeTupFrameNumber.TagOTHER OptionalOTHER
        {
            get
            {
                return this.optionalOther;
            }
            internal set
            {
                this.optionalOther = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.timeType = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            if ((this.timeType == 0))
            {
                IeTupFrameNumber.TagGSM_FN value0 = new IeTupFrameNumber.TagGSM_FN();
                value0.Decode(frame, cursor, context);
                this.OptionalGSM_FN = value0;
            }
            else
            {
                if ((this.timeType == 4))
                {
                    IeTupFrameNumber.TagGEN_MS value1 = new IeTupFrameNumber.TagGEN_MS();
                    value1.Decode(frame, cursor, context);
                    this.OptionalGEN_MS = value1;
                }
                else
                {
                    IeTupFrameNumber.TagOTHER value2 = new IeTupFrameNumber.TagOTHER();
                    value2.Decode(frame, cursor, context);
                    this.OptionalOTHER = value2;
                }
            }
        }

        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagGSM_FN
        {
            private byte reservedValue;

            public byte reserved
            {
                get
                {
                    return this.reservedValue;
                }
                internal set
                {
                    this.reservedValue = value;
                }
            }
            private uint frameNumberValue;

            public uint frameNumber
            {
                get
                {
                    return this.frameNumberValue;
                }
                internal set
                {
                    this.frameNumberValue = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.reserved = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                this.frameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22);
            }
        }

        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagGEN_MS
        {
            private uint milliSecondsValue;

            public uint milliSeconds
            {
                get
                {
                    return this.milliSecondsValue;
                }
                internal set
                {
                    this.milliSecondsValue = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.milliSeconds = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 29);
            }
        }

        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagOTHER
        {
            private uint reservedOther;

            public uint reserved_other
            {
                get
                {
                    return this.reservedOther;
                }
                internal set
                {
                    this.reservedOther = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.reserved_other = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 29);
            }
        }
    }
}
