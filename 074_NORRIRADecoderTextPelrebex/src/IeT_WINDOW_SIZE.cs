using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_WINDOW_SIZE
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_WINDOW_SIZE ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_WINDOW_SIZE ie)
        {
            string retVal = String.Empty;
            retVal = String.Format("ws={0}", ie.windowSize);
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_WINDOW_SIZE ie)
        {
            return "WND";
        }

    }
}
