using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeRbParam
    {

        private byte m_NumRb;
        public byte NumRb {
            get
            {
                return m_NumRb;
            }
            internal set
            {
                m_NumRb = value;
            }
        }

        private ReadOnlyCollection<IeRbInfo> m_rbInfo = default(ReadOnlyCollection<IeRbInfo>);
        public ReadOnlyCollection<IeRbInfo> RbInfo {
            get
            {
                if ( ( m_rbInfo == null ) )
                    m_rbInfo = new ReadOnlyCollection<IeRbInfo>( new List<IeRbInfo>() );
                return m_rbInfo;
            }
            internal set
            {
                m_rbInfo = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            NumRb = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            List<IeRbInfo> list = new List<IeRbInfo>( (int)((long)(NumRb) > 256 ? 256 : (int)NumRb) );
            for ( int i = 0; i <= (int)(NumRb) - 1 && i < 256; i++ )
            {
                IeRbInfo subtype = new IeRbInfo();
                subtype.Decode( frame, cursor, context );
                list.Add( subtype );
            }
            RbInfo = new ReadOnlyCollection<IeRbInfo>( list );
        }
    }
}
