using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.L3{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_InfoPostTDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPostTDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ul-DPCH-PowerControlInfo", IeUL_DPCH_PowerControlInfoPostTDD.GetValueText(ie.ul_DPCH_PowerControlInfo));
            IeUL_DPCH_PowerControlInfoPostTDD.FormatIE(ie.ul_DPCH_PowerControlInfo,formatData, context);
            formatData.EndIE();
            if (ie.Optionalul_TimingAdvance != null)
            {
                formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvanceControl.GetValueText(ie.Optionalul_TimingAdvance));
                IeUL_TimingAdvanceControl.FormatIE(ie.Optionalul_TimingAdvance,formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("ul-CCTrCH-TimeslotsCodes", IeUplinkTimeslotsCodes.GetValueText(ie.ul_CCTrCH_TimeslotsCodes));
            IeUplinkTimeslotsCodes.FormatIE(ie.ul_CCTrCH_TimeslotsCodes,formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPostTDD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPostTDD ie)
        {
            return "UL_DPCH_InfoPostTDD";
        }
    }
}
