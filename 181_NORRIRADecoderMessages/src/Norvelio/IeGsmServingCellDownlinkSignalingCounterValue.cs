using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeGsmServingCellDownlinkSignalingCounterValue
    {

        private ushort m_Dsc;
        public ushort Dsc {
            get
            {
                return m_Dsc;
            }
            internal set
            {
                m_Dsc = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            Dsc = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
        }
    }
}
