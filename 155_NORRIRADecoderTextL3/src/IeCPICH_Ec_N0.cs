using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCPICH_Ec_N0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCPICH_Ec_N0 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCPICH_Ec_N0 ie)
        {
            string result = string.Empty;
            if (ie.CPICH_Ec_N0 == 0) result = "(0) Ec/No < " + "-24" + " (dB)";
            else if (ie.CPICH_Ec_N0 >= 49) result = "0" + " <= Ec/No (dB)";
            else result = string.Format("{0:0.0} <= Ec/No < {1:0.0} (dB)",(ie.CPICH_Ec_N0*0.5-24.5),(ie.CPICH_Ec_N0*0.5-24));
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCPICH_Ec_N0 ie)
        {
            return "CPICH_Ec_N0";
        }
    }
}
