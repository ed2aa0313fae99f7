using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRLCState
    {
        private byte m_tvpDirection;
        private byte m_state;

        public byte TvpDirection
        {
            get
            {
                return m_tvpDirection;
            }
            internal set
            {
                m_tvpDirection = value;
            }
        }
        public byte State
        {
            get
            {
                return m_state;
            }
            internal set
            {
                m_state = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TvpDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
