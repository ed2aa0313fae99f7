using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeGsmServingCellRadioLinkTimeoutCounter
    {

        private ushort m_Rlt_current;
        public ushort RltCurrent {
            get
            {
                return m_Rlt_current;
            }
            internal set
            {
                m_Rlt_current = value;
            }
        }

        private ushort m_RltMax;
        public ushort RltMax {
            get
            {
                return m_RltMax;
            }
            internal set
            {
                m_RltMax = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            RltCurrent = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
            RltMax = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
        }
    }
}
