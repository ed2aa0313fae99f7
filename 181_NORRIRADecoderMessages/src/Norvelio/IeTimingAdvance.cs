using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeTimingAdvance
    {

        private ushort m_TimingAdvance_raw;
        public ushort TimingAdvance_raw {
            get
            {
                return m_TimingAdvance_raw;
            }
            internal set
            {
                m_TimingAdvance_raw = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            TimingAdvance_raw = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
        }
    }
}
