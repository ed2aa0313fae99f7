using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeStatusPduExtension
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSO_FOLLOWS
        {
            private ushort m_soStart;

            public ushort SoStart
            {
                get
                {
                    return m_soStart;
                }
                internal set
                {
                    m_soStart = value;
                }
            }

            private ushort m_soEnd;

            public ushort SoEnd
            {
                get
                {
                    return m_soEnd;
                }
                internal set
                {
                    m_soEnd = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SoStart = unchecked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15));
                SoEnd = unchecked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15));
            }
        }

        private ushort m_nackSn;

        public ushort NACK_SN
        {
            get
            {
                return m_nackSn;
            }
            internal set
            {
                m_nackSn = value;
            }
        }

        private byte m_e1;

        public byte E1
        {
            get
            {
                return m_e1;
            }
            internal set
            {
                m_e1 = value;
            }
        }

        private byte m_e2;

        public byte E2
        {
            get
            {
                return m_e2;
            }
            internal set
            {
                m_e2 = value;
            }
        }

        private TagSO_FOLLOWS m_optionalSoFollows;

        public TagSO_FOLLOWS OptionalSO_FOLLOWS
        {
            get
            {
                return m_optionalSoFollows;
            }
            internal set
            {
                m_optionalSoFollows = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NACK_SN = unchecked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
            E1 = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            E2 = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            if ((E2 == 1))
            {
                TagSO_FOLLOWS temp__1 = new TagSO_FOLLOWS();
                temp__1.Decode(frame, cursor, context);
                OptionalSO_FOLLOWS = temp__1;
            }
        }
    }
}
