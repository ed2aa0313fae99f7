using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePermutationType3Bits
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IePermutationType3Bits ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // PERMUTATION
            formatData.AddField("PERMUTATION", string.Format("{0} ({1})", ie.PERMUTATION, NORRIRA.Decoder.Text.Drt.Tables.PERMUTATION_ENUM_3BitsTable.Lookup(ie.PERMUTATION)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IePermutationType3Bits ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IePermutationType3Bits ie)
        {
            return "PERMUTATION_3bits";
        }
    }
}
