using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNextHopChainingCount
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNextHopChainingCount ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNextHopChainingCount ie)
        {
            string textString = String.Empty;

            textString = String.Format("{0}", ie.NextHopChainingCount);

            return textString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNextHopChainingCount ie)
        {
            return "nextHopChainingCount";
        }
    }
}
