using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeHsdpaStatistics2
    {

        private uint m_MacHsPduReceiveRate_bps;
        public uint MacHsPduReceiveRate_bps {
            get
            {
                return m_MacHsPduReceiveRate_bps;
            }
            internal set
            {
                m_MacHsPduReceiveRate_bps = value;
            }
        }

        private ushort m_MacHsPduAverageSize;
        public ushort MacHsPduAverageSize {
            get
            {
                return m_MacHsPduAverageSize;
            }
            internal set
            {
                m_MacHsPduAverageSize = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            MacHsPduReceiveRate_bps = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
            MacHsPduAverageSize = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
        }
    }
}
