using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI2_DistributionPartWrapper
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI2_DistributionPartWrapper ie, FormatData formatData, TextDecoderContext context)
        {
            IePSI2_DistributionPart.FormatIE(ie.contents, formatData, context);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI2_DistributionPartWrapper ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI2_DistributionPartWrapper ie)
        {
            return "PSI2_DistributionPartWrapper";
        }
    }
}
