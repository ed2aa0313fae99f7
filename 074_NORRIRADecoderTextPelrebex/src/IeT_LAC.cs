using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_LAC
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_LAC ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("lac", ie.lac);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_LAC ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_LAC ie)
        {
            return "LAI";
        }

    }
}
