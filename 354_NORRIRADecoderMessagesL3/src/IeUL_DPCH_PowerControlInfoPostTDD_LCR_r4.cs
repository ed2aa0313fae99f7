using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4
    {
        public IeUL_TargetSIR ul_TargetSIR
        {
            get;
            internal set;
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ul_TargetSIR = new IeUL_TargetSIR();
            ul_TargetSIR.Decode (frame, cursor, context);
        }
    }
}
