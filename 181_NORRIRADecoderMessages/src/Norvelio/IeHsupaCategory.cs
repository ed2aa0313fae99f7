using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeHsupaCategory
    {

        private byte m_TddEdchCategory;
        public byte TddEdchCategory {
            get
            {
                return m_TddEdchCategory;
            }
            internal set
            {
                m_TddEdchCategory = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            TddEdchCategory = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            if ( TddEdchCategory < 1 || TddEdchCategory > 6 )
                context.AddRangeFaultWarning( "TddEdchCategory", TddEdchCategory, "Value not in predefined range", cursor.BitPosition - 8, cursor.BitPosition - 1 );
        }
    }
}
