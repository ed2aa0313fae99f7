using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeScell_CellBarred
    {

        private byte m_CellBarred;
        public byte CellBarred {
            get
            {
                return m_CellBarred;
            }
            internal set
            {
                m_CellBarred = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            CellBarred = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
        }
    }
}
