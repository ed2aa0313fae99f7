using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpCellSupport
    {
        private byte m_value;

        public byte value
        {
            get
            {
                return m_value;
            }
            internal set
            {
                m_value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
