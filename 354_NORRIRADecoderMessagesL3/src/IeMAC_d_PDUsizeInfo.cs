using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMAC_d_PDUsizeInfo
    {
        public ushort mac_d_PDU_Size
        {
            get;
            internal set;
        }

        public byte mac_d_PDU_Index
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            mac_d_PDU_Size = ((ushort)(((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13))) + 1));

            mac_d_PDU_Index = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
        }
    }
}
