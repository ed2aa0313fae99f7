using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeScell_Treselections
    {

        private byte m_Treselections;
        public byte Treselections {
            get
            {
                return m_Treselections;
            }
            internal set
            {
                m_Treselections = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            Treselections = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
        }
    }
}
