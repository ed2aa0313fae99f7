using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeResegment
    {
        public byte resegment {get; internal set;}
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            resegment = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
