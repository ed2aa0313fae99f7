using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeHsupaEagchMeasureInfo
    {

        private sbyte m_EagchRscp;
        public sbyte EagchRscp {
            get
            {
                return m_EagchRscp;
            }
            internal set
            {
                m_EagchRscp = value;
            }
        }

        private ushort m_EagchErrorAmount;
        public ushort EagchErrorAmount {
            get
            {
                return m_EagchErrorAmount;
            }
            internal set
            {
                m_EagchErrorAmount = value;
            }
        }

        private ushort m_EagchReceivedAmount;
        public ushort EagchReceivedAmount {
            get
            {
                return m_EagchReceivedAmount;
            }
            internal set
            {
                m_EagchReceivedAmount = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            EagchRscp = DataBitConverter.ToSByteBigEndian( frame.Data, cursor );
            cursor.Move( 24 );
            EagchErrorAmount = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
            EagchReceivedAmount = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
        }
    }
}
