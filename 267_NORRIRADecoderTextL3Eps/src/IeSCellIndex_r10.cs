using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCellIndex_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSCellIndex_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSCellIndex_r10 ie)
        {
            string value = string.Empty;
            
            // Decimal
            value = string.Format("{0}", ie.SCellIndex_r10);

            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSCellIndex_r10 ie)
        {
            return "sCellIndex_r10";
        }
    }
}
