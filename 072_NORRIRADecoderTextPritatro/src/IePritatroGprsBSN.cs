using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePritatroGprsBSN
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN ie)
        {
            string bSN = String.Empty;
            if (ie.BSN != 0xFFFF)
                bSN = String.Format("{0}", ie.BSN);
            else
                bSN = "Query Status";

            return bSN;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN ie)
        {
            return "BSN";
        }
    }
}
