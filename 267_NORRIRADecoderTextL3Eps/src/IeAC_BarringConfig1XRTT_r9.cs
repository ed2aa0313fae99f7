using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAC_BarringConfig1XRTT_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeAC_BarringConfig1XRTT_r9 ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("ac_Barring0to9_r9",
                                ie.ac_Barring0to9_r9);
            
            formatData.AddField("ac_Barring10_r9",
                                ie.ac_Barring10_r9);
            
            formatData.AddField("ac_Barring11_r9",
                                ie.ac_Barring11_r9);
            
            formatData.AddField("ac_Barring12_r9",
                                ie.ac_Barring12_r9);
            
            formatData.AddField("ac_Barring13_r9",
                                ie.ac_Barring13_r9);
            
            formatData.AddField("ac_Barring14_r9",
                                ie.ac_Barring14_r9);
            
            formatData.AddField("ac_Barring15_r9",
                                ie.ac_Barring15_r9);
            
            formatData.AddField("ac_BarringMsg_r9",
                                ie.ac_BarringMsg_r9);
            
            formatData.AddField("ac_BarringReg_r9",
                                ie.ac_BarringReg_r9);
            
            formatData.AddField("ac_BarringEmg_r9",
                                ie.ac_BarringEmg_r9);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeAC_BarringConfig1XRTT_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeAC_BarringConfig1XRTT_r9 ie)
        {
            return "AC_BarringConfig1XRTT_r9";
        }
    }
}
