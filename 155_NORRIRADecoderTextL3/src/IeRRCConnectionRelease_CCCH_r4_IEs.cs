using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_CCCH_r4_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_r4_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrcConnectionRelease", IeRRCConnectionRelease_r4_IEs.GetValueText(ie.rrcConnectionRelease));
            IeRRCConnectionRelease_r4_IEs.FormatIE(ie.rrcConnectionRelease, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_r4_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_r4_IEs ie)
        {
            return "RRCConnectionRelease_CCCH_r4_IEs";
        }
    }
}
