using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDSCH_RNTI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDSCH_RNTI ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDSCH_RNTI ie)
        {
            string result = string.Empty;
			result = String.Format("{0} ({0:X4} hex)", ie.DSCH_RNTI);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDSCH_RNTI ie)
        {
            return "DSCH_RNTI";
        }
    }
}
