using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeScell_Pathloss
    {

        private IePathlossValue m_Pathloss;
        public IePathlossValue Pathloss {
            get
            {
                return m_Pathloss;
            }
            internal set
            {
                m_Pathloss = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IePathlossValue pathloss = new IePathlossValue();
            {
                pathloss.Decode( frame, cursor, context );
                Pathloss = pathloss;
            }
        }
    }
}
