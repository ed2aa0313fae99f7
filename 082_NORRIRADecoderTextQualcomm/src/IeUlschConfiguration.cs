using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlschConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUlschConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Max Harq Transmissions", ie.MaxHarqTransmissions);
            formatData.AddField(@"Ttic Bundling Enabled", ie.TtiBundlingEnabled);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUlschConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUlschConfiguration ie)
        {
            return @"ULSCH configuration";
        }
    }
}
