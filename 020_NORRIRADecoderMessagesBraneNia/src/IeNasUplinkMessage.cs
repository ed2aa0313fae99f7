using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeNasUplinkMessage
    {       
        private byte m_length;
        private IeHexString_8bit m_data;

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

        public IeHexString_8bit data
        {
            get
            {
                return m_data;
            }

            internal set
            {
                m_data = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit ieData = new IeHexString_8bit();
            ieData.Decode(frame, cursor, context, (int)Length);

            data = ieData;
        }

        public IeNasUplinkMessage()
        {
        }
    }
}
