using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSIMCommandReq
    {
        private byte m_iei_mode;
        private byte m_length;
        private byte m_class;
        private byte m_ins;
        private byte m_P1;
        private byte m_P2;
        private byte m_P3;
        private IeHexString_8bit m_msgData;

        public byte IEI_Mode
        {
            get
            {
                return m_iei_mode;
            }
            internal set
            {
                m_iei_mode = value;
            }
        }

        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        public byte CLASS
        {
            get
            {
                return m_class;
            }
            internal set
            {
                m_class = value;
            }
        }

        public byte INS
        {
            get
            {
                return m_ins;
            }
            internal set
            {
                m_ins = value;
            }
        }

        public byte P1
        {
            get
            {
                return m_P1;
            }
            internal set
            {
                m_P1 = value;
            }
        }

        public byte P2
        {
            get
            {
                return m_P2;
            }
            internal set
            {
                m_P2 = value;
            }
        }

        public byte P3
        {
            get
            {
                return m_P3;
            }
            internal set
            {
                m_P3 = value;
            }
        }

        public IeHexString_8bit Data
        {
            get
            {
                return m_msgData;
            }
            internal set
            {
                m_msgData = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IEI_Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            CLASS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            INS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            P1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            P2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            P3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeHexString_8bit tmpdata = new IeHexString_8bit();
            tmpdata.Decode(frame, cursor, context, ((byte)Length - 5));
            Data = tmpdata;
        }
    }
}
