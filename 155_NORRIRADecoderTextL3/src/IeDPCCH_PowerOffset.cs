using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDPCCH_PowerOffset
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDPCCH_PowerOffset ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDPCCH_PowerOffset ie)
        {
            string result = string.Empty;
			result = String.Format("{0}", ie.DPCCH_PowerOffset * 2);            
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDPCCH_PowerOffset ie)
        {
            return "DPCCH_PowerOffset";
        }
    }
}
