namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.DataModel;
    using System;
    using System.CodeDom.Compiler;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAmHeader
    {
        private byte m_ieiLength;
        private TagCONTAINSCORRECTDATA m_optionalCONTAINSCORRECTDATA;

        public byte IeiLength
        {
            get
            {
                return this.m_ieiLength;
            }
            internal set
            {
                this.m_ieiLength = value;
            }
        }

        public TagCONTAINSCORRECTDATA OptionalCONTAINSCORRECTDATA
        {
            get
            {
                return this.m_optionalCONTAINSCORRECTDATA;
            }
            internal set
            {
                this.m_optionalCONTAINSCORRECTDATA = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.IeiLength > 0)
            {
                TagCONTAINSCORRECTDATA bcontaincorrectdata = new TagCONTAINSCORRECTDATA();
                bcontaincorrectdata.Decode(frame, cursor, context, this.IeiLength);
                this.OptionalCONTAINSCORRECTDATA = bcontaincorrectdata;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINSCORRECTDATA
        {
            private byte m_rbId;
            private TagCONTAINSDATA m_optionalCONTAINSDATA;

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte IeiLength)
            {
                this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IeiLength > 2)
                {
                    TagCONTAINSDATA bcontainsdata = new TagCONTAINSDATA();
                    bcontainsdata.Decode(frame, cursor, context, IeiLength);
                    this.OptionalCONTAINSDATA = bcontainsdata;
                }
            }

            public byte RbId
            {
                get
                {
                    return this.m_rbId;
                }
                internal set
                {
                    this.m_rbId = value;
                }
            }

            public TagCONTAINSDATA OptionalCONTAINSDATA
            {
                get
                {
                    return this.m_optionalCONTAINSDATA;
                }
                internal set
                {
                    this.m_optionalCONTAINSDATA = value;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagCONTAINSDATA
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<HeaderElement> m_header;

                public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte IeiLength)
                {
                    cursor.PushBitLimit((IeiLength - 1) * 8);
                    try
                    {
                        System.Collections.Generic.List<HeaderElement> list = new System.Collections.Generic.List<HeaderElement>(50);
                        for (int num = 0; num < 50 && cursor.BitsLeft > 15; num++)
                        {
                            HeaderElement element = new HeaderElement();
                            element.Decode(frame, cursor, context);
                            list.Add(element);
                        }
                        this.Header = new System.Collections.ObjectModel.ReadOnlyCollection<HeaderElement>(list);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

                public System.Collections.ObjectModel.ReadOnlyCollection<HeaderElement> Header
                {
                    get
                    {
                        if (this.m_header == null)
                        {
                            this.m_header = new System.Collections.ObjectModel.ReadOnlyCollection<HeaderElement>(new System.Collections.Generic.List<HeaderElement>());
                        }
                        return this.m_header;
                    }
                    internal set
                    {
                        this.m_header = value;
                    }
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class HeaderElement
                {
                    private byte m_dC;
                    private TagDATA m_optionalDATA;
                    private TagCONTROL m_optionalCONTROL;
                    public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.D_C = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        switch (this.D_C)
                        {
                            case 1:
                                TagDATA data = new TagDATA();
                                data.Decode(frame, cursor, context);
                                this.OptionalDATA = data;
                                break;

                            case 0:
                                TagCONTROL nullstruct2 = new TagCONTROL();
                                nullstruct2.Decode(frame, cursor, context);
                                this.OptionalCONTROL = nullstruct2;
                                break;
                        }
                    }

                    public byte D_C
                    {
                        get
                        {
                            return this.m_dC;
                        }
                        internal set
                        {
                            this.m_dC = value;
                        }
                    }
                    public TagDATA OptionalDATA
                    {
                        get
                        {
                            return this.m_optionalDATA;
                        }
                        internal set
                        {
                            this.m_optionalDATA = value;
                        }
                    }
                    public TagCONTROL OptionalCONTROL
                    {
                        get
                        {
                            return this.m_optionalCONTROL;
                        }
                        internal set
                        {
                            this.m_optionalCONTROL = value;
                        }
                    }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagDATA
                    {
                        private ushort m_sequenceNumber;
                        private byte m_p;
                        private byte m_he;

                        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            this.SequenceNumber = checked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12));
                            this.P = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            this.HE = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                        }

                        public ushort SequenceNumber
                        {
                            get
                            {
                                return this.m_sequenceNumber;
                            }
                            internal set
                            {
                                this.m_sequenceNumber = value;
                            }
                        }
                        public byte P
                        {
                            get
                            {
                                return this.m_p;
                            }
                            internal set
                            {
                                this.m_p = value;
                            }
                        }
                        public byte HE
                        {
                            get
                            {
                                return this.m_he;
                            }
                            internal set
                            {
                                this.m_he = value;
                            }
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagCONTROL
                    {
                        private byte m_pduType;
                        private TagSTATUS m_optionalSTATUS;
                        private TagRESET m_optionalRESET;
                        private TagRESETACK m_optionalRESETACK;
                        private TagRESERVED m_optionalRESERVED;

                        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            this.PduType = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                            switch (this.PduType)
                            {
                                case 0:
                                    TagSTATUS status = new TagSTATUS();
                                    status.Decode(frame, cursor, context);
                                    this.OptionalSTATUS = status;
                                    break;

                                case 1:
                                    TagRESET reset = new TagRESET();
                                    reset.Decode(frame, cursor, context);
                                    this.OptionalRESET = reset;
                                    break;

                                case 2:
                                    TagRESETACK tagack = new TagRESETACK();
                                    tagack.Decode(frame, cursor, context);
                                    this.OptionalRESETACK = tagack;
                                    break;

                                default:
                                    TagRESERVED reserved = new TagRESERVED();
                                    reserved.Decode(frame, cursor, context);
                                    this.OptionalRESERVED = reserved;
                                    break;
                            }
                        }

                        public byte PduType
                        {
                            get
                            {
                                return this.m_pduType;
                            }
                            internal set
                            {
                                this.m_pduType = value;
                            }
                        }
                        public TagSTATUS OptionalSTATUS
                        {
                            get
                            {
                                return this.m_optionalSTATUS;
                            }
                            internal set
                            {
                                this.m_optionalSTATUS = value;
                            }
                        }
                        public TagRESET OptionalRESET
                        {
                            get
                            {
                                return this.m_optionalRESET;
                            }
                            internal set
                            {
                                this.m_optionalRESET = value;
                            }
                        }
                        public TagRESETACK OptionalRESETACK
                        {
                            get
                            {
                                return this.m_optionalRESETACK;
                            }
                            internal set
                            {
                                this.m_optionalRESETACK = value;
                            }
                        }
                        public TagRESERVED OptionalRESERVED
                        {
                            get
                            {
                                return this.m_optionalRESERVED;
                            }
                            internal set
                            {
                                this.m_optionalRESERVED = value;
                            }
                        }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagSTATUS
                        {
                            private byte m_sufi1Type;
                            private byte m_data;

                            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                this.SUFI1Type = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                                this.Data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                            }

                            public byte SUFI1Type
                            {
                                get
                                {
                                    return this.m_sufi1Type;
                                }
                                internal set
                                {
                                    this.m_sufi1Type = value;
                                }
                            }
                            public byte Data
                            {
                                get
                                {
                                    return this.m_data;
                                }
                                internal set
                                {
                                    this.m_data = value;
                                }
                            }
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagRESET
                        {
                            private byte m_rsn;
                            private byte m_r1;
                            private byte m_hideCtrlOctet2;

                            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                this.RSN = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                                this.R1 = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                                this.HideCtrlOctet2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                            }

                            public byte RSN
                            {
                                get
                                {
                                    return this.m_rsn;
                                }
                                internal set
                                {
                                    this.m_rsn = value;
                                }
                            }
                            public byte R1
                            {
                                get
                                {
                                    return this.m_r1;
                                }
                                internal set
                                {
                                    this.m_r1 = value;
                                }
                            }
                            public byte HideCtrlOctet2
                            {
                                get
                                {
                                    return this.m_hideCtrlOctet2;
                                }
                                internal set
                                {
                                    this.m_hideCtrlOctet2 = value;
                                }
                            }
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagRESETACK
                        {
                            private byte m_rsn;
                            private byte m_r1;
                            private byte m_hideCtrlOctet2;

                            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                this.RSN = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                                this.R1 = checked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                                this.HideCtrlOctet2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                            }

                            public byte RSN
                            {
                                get
                                {
                                    return this.m_rsn;
                                }
                                internal set
                                {
                                    this.m_rsn = value;
                                }
                            }
                            public byte R1
                            {
                                get
                                {
                                    return this.m_r1;
                                }
                                internal set
                                {
                                    this.m_r1 = value;
                                }
                            }
                            public byte HideCtrlOctet2
                            {
                                get
                                {
                                    return this.m_hideCtrlOctet2;
                                }
                                internal set
                                {
                                    this.m_hideCtrlOctet2 = value;
                                }
                            }
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagRESERVED
                        {
                            private ushort m_reserved;

                            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                this.reserved = checked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12));
                            }

                            public ushort reserved
                            {
                                get
                                {
                                    return this.m_reserved;
                                }
                                internal set
                                {
                                    this.m_reserved = value;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
