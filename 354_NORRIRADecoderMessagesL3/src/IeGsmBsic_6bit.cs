using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGsmBsic_6bit
    {
        public byte NCC { get; internal set; }
        public byte BCC { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NCC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            BCC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

}
