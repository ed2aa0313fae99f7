using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNumberOfDPDCH
    {
        
        public byte NumberOfDPDCH { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumberOfDPDCH = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
        }
    }
}
