using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeHsupaEhichRscp
    {

        private sbyte m_HsupaEhichRscp;
        public sbyte HsupaEhichRscp {
            get
            {
                return m_HsupaEhichRscp;
            }
            internal set
            {
                m_HsupaEhichRscp = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            HsupaEhichRscp = DataBitConverter.ToSByteBigEndian( frame.Data, cursor );
            cursor.Move( 24 );
        }
    }
}
