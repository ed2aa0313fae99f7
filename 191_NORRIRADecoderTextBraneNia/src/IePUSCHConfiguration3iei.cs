#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCHConfiguration3iei 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePUSCHConfiguration3iei ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Paging Cycle", ie.PagingFrame);
            formatData.AddField("Paging Occasion", ie.PagingOccasion);
            formatData.AddField("Paging frame", ie.PagingCycle);
            formatData.AddField("IMSI mod 1024", ie.IMSI_MOD_1024);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePUSCHConfiguration3iei ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePUSCHConfiguration3iei ie)
        {
            return "PUSCH Configuration 3iei";
        }
    }
}
