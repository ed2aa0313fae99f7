using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeTransmissionTimeValidity
    {
        public System.UInt16 TransmissionTimeValidity
        {
            get;
            internal set;
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            TransmissionTimeValidity = (System.UInt16)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)+1);
        }
    }
}
