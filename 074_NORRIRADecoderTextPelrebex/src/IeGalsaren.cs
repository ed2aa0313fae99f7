using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGalsaren
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeGalsaren ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeGalsaren ie)
        {
            string retVal = String.Empty;
            retVal = String.Format("{0}{1}{2}", ie.digit1, ie.digit2, ie.digit3);
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeGalsaren ie)
        {
            return "GALSAREN";
        }

    }
}
