using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_SFN
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SFN ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SFN ie)
        {
            string retVal = String.Empty;
            retVal = String.Format("sfn={0}", ie.sfn);
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SFN ie)
        {
            return "SFN";
        }

    }
}
