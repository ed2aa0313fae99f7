using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRRState
    {
        private byte m_value;

        public byte State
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
            this.State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
