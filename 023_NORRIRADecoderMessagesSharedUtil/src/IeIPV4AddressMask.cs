using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIPV4AddressMask
    {
        private Byte m_mask1;
        public Byte mask1
        {
            get
            {
                return m_mask1;
            }
            internal set
            {
                m_mask1 = value;
            }
        }

        private Byte m_mask2;
        public Byte mask2
        {
            get
            {
                return m_mask2;
            }
            internal set
            {
                m_mask2 = value;
            }
        }

        private Byte m_mask3;
        public Byte mask3
        {
            get
            {
                return m_mask3;
            }
            internal set
            {
                m_mask3 = value;
            }
        }

        private Byte m_mask4;
        public Byte mask4
        {
            get
            {
                return m_mask4;
            }
            internal set
            {
                m_mask4 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.mask1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.mask2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.mask3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.mask4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
