/*
 * Renders a header element as three raw fields, SkipIndicator, PD and MT, in that order. No table
 * lookup is applied to any of them, so the output shows stored numbers only. GetName gives a fixed
 * heading wrapped in '#' characters, and GetValueText gives an empty value.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpPdchHeaderUnknown
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpPdchHeaderUnknown ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SkipIndicator", ie.SkipIndicator );
            formatData.AddField("PD", ie.PD );
            formatData.AddField("MT", ie.MT );
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpPdchHeaderUnknown ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpPdchHeaderUnknown ie)
        {
            return "#IeTvpPdchHeaderUnknown#";
        }
    }
}
