using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCPICH_RSCP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCPICH_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCPICH_RSCP ie)
        {
            string result = string.Empty;
            if (ie.CPICH_RSCP == 0) result = "CPICH RSCP < " + "-115" + " (dBm)";
            else if (ie.CPICH_RSCP >= 91) result = "-25" + " <= CPICH RSCP (dBm)";  
            else result = String.Format("{0} <= CPICH RSCP < {1} (dBm)",(ie.CPICH_RSCP - 116),(ie.CPICH_RSCP - 115));

            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCPICH_RSCP ie)
        {
            return "CPICH_RSCP";
        }
    }
}
