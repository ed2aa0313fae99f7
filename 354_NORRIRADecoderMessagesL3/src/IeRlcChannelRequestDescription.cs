using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeRlcChannelRequestDescription
    {
        public byte PeakThroughputClass
        {
            get;
            internal set;
        }

        public byte RadioPriority
        {
            get;
            internal set;
        }

        public byte RlcMode
        {
            get;
            internal set;
        }

        public byte LlcPduType
        {
            get;
            internal set;
        }

        public ushort RlcOctetCount
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PeakThroughputClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            RadioPriority = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            RlcMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            LlcPduType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RlcOctetCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
