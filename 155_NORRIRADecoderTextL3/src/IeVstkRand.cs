using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVstkRand
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeVstkRand ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("VSTK_RAND Value", ie.vstkRand);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeVstkRand ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeVstkRand ie)
        {
            String output = "VSTK_RAND";
            return output;

        }
    }
}
