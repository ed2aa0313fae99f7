using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeScell_DrxCoefficient
    {

        private byte m_DrxCoefficient;
        public byte DrxCoefficient {
            get
            {
                return m_DrxCoefficient;
            }
            internal set
            {
                m_DrxCoefficient = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            DrxCoefficient = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
        }
    }
}
