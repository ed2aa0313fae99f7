using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeDeltaACK_r11
    {
        public byte DeltaACK_r11 { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DeltaACK_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
        
    }
}
