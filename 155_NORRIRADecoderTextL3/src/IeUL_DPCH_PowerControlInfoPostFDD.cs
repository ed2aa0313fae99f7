using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_PowerControlInfoPostFDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPostFDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("dpcch-PowerOffset", ie.dpcch_PowerOffset.GetValueText());
            ie.dpcch_PowerOffset.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("pc-Preamble", ie.pc_Preamble.GetValueText());
            ie.pc_Preamble.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("sRB-delay", ie.sRB_delay.GetValueText());
            ie.sRB_delay.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPostFDD ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPostFDD ie)
        {
            return "UL_DPCH_PowerControlInfoPostFDD";
        }
    }
}
