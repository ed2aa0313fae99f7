using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMbmsInBandSignalingIndicator
    {
        public byte mbmsInBandSignalingIndicator {get; internal set;}
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            mbmsInBandSignalingIndicator = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
