using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeResponseTimeStruct_11_2_5b
    {

        public byte TRMIN
        {
            get;
            internal set;
        }

        public byte TRESP_MAC_DTM
        {
            get;
            internal set;
        }

        public byte TRESP_MAC_Dedicated
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TRMIN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            TRESP_MAC_DTM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            TRESP_MAC_Dedicated = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }
}
