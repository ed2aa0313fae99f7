using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeHsScchBler
    {

        private ushort m_ErrorAmount;
        public ushort ErrorAmount {
            get
            {
                return m_ErrorAmount;
            }
            internal set
            {
                m_ErrorAmount = value;
            }
        }

        private ushort m_ReceivedAmount;
        public ushort ReceivedAmount {
            get
            {
                return m_ReceivedAmount;
            }
            internal set
            {
                m_ReceivedAmount = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            ErrorAmount = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
            ReceivedAmount = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
        }
    }
}
