namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdcpDataPdu
    {
        private TagSEVEN_BITS m_optionalSevenBits;
        private TagTWELVE_BITS m_optionalTwelveBits;

        public TagSEVEN_BITS OptionalSEVEN_BITS
        {
            get
            {
                return m_optionalSevenBits;
            }
            internal set
            {
                m_optionalSevenBits = value;
            }
        }

        public TagTWELVE_BITS OptionalTWELVE_BITS
        {
            get
            {
                return m_optionalTwelveBits;
            }
            internal set
            {
                m_optionalTwelveBits = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SN_LENGTH)
        {
            if (SN_LENGTH == 7)
            {
                TagSEVEN_BITS sevenBits = new TagSEVEN_BITS();
                sevenBits.Decode(frame, cursor, context);
                OptionalSEVEN_BITS = sevenBits;
            }
            else
            {
                TagTWELVE_BITS twelveBits = new TagTWELVE_BITS();
                twelveBits.Decode(frame, cursor, context);
                OptionalTWELVE_BITS = twelveBits;
            }
        }

        public IePdcpDataPdu()
        {
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSEVEN_BITS
        {
            private byte m_pdcpSn7Bits;

            public byte PdcpSn7Bits
            {
                get
                {
                    return m_pdcpSn7Bits;
                }
                internal set
                {
                    m_pdcpSn7Bits = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PdcpSn7Bits = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }

            public TagSEVEN_BITS()
            {
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTWELVE_BITS
        {
            private byte m_reserved;
            private ushort m_pdcpSn12Bits;

            public byte Reserved
            {
                get
                {
                    return m_reserved;
                }
                internal set
                {
                    m_reserved = value;
                }
            }

            public ushort PdcpSn12Bits
            {
                get
                {
                    return m_pdcpSn12Bits;
                }
                internal set
                {
                    m_pdcpSn12Bits = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                PdcpSn12Bits = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            }

            public TagTWELVE_BITS()
            {
            }
        }
    }
}
