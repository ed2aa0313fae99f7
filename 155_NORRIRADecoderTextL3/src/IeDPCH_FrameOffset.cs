using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDPCH_FrameOffset
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDPCH_FrameOffset ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDPCH_FrameOffset ie)
        {
            string result = string.Empty;
            result = String.Format("{0}", ie.DPCH_FrameOffset*256);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDPCH_FrameOffset ie)
        {
            return "DPCH_FrameOffset";
        }
    }
}
