using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Mtr
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTraceType
    {

        private byte _mPriorityIndication;

        private byte _mBssRecordType;

        private byte _mInvokingEvent;
        public byte PriorityIndication
        {
            get
            {
                return _mPriorityIndication;
            }
            internal set
            {
                _mPriorityIndication = value;
            }
        }

        public byte BssRecordType
        {
            get
            {
                return _mBssRecordType;
            }
            internal set
            {
                _mBssRecordType = value;
            }
        }

        public byte InvokingEvent
        {
            get
            {
                return _mInvokingEvent;
            }
            internal set
            {
                _mInvokingEvent = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PriorityIndication = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(1);
            BssRecordType = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            cursor.Move(2);
            InvokingEvent = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
