using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeDeltaPp_m
    {
        public System.SByte DeltaPp_m
        {
            get;
            internal set;
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	DeltaPp_m = (System.SByte)((System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 10);
        }
    }
}
