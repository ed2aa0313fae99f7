#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCHConfiguration4iei 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePUSCHConfiguration4iei ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Nsb", ie.Nsb);
            formatData.AddField("Hopping Mode", ie.HoppingMode);
            formatData.AddField("Hopping Offset", ie.HoppingOffset);
            formatData.AddField("enable64QAM", ie.enable64QAM);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePUSCHConfiguration4iei ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePUSCHConfiguration4iei ie)
        {
            return "PUSCH configuration 4iei";
        }
    }
}
