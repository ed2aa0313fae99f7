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
    public class IePdAndSapi
    {
        public byte SAPI { get; internal set; }
        public byte PD { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(2);
            SAPI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            PD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }

}
