using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeSmsProtocolState
    {

        private byte m_ModuleState;
        public byte ModuleState {
            get
            {
                return m_ModuleState;
            }
            internal set
            {
                m_ModuleState = value;
            }
        }

        private ushort m_SmsInstance;
        public ushort SmsInstance {
            get
            {
                return m_SmsInstance;
            }
            internal set
            {
                m_SmsInstance = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            cursor.Move( 8 );
            ModuleState = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            SmsInstance = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
        }
    }
}
