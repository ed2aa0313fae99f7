using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeUL_DPCH_PowerControlInfoPostTDD
    {
        public IeUL_TargetSIR ul_TargetSIR { get; internal set; }

        public IeTDD_UL_Interference ul_TimeslotInterference { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ul_TargetSIR = new IeUL_TargetSIR();
            ul_TargetSIR.Decode(frame, cursor, context);
            this.ul_TargetSIR = ul_TargetSIR;

            var ul_TimeslotInterference = new IeTDD_UL_Interference();
            ul_TimeslotInterference.Decode(frame, cursor, context);
            this.ul_TimeslotInterference = ul_TimeslotInterference;

        }

    }
}
