#region Using Directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SonyEricsson;
using NORRIRA.Decoder.Text.SonyEricsson.Tables;

#endregion

namespace NORRIRA.Decoder.Text.SonyEricsson
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeErgchInfo
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.SonyEricsson.IeErgchInfo ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Signature Sequence",
                                ie.SignatureSequence);
            formatData.AddField("Rg Combination",
                                ie.RgCombination);
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.SonyEricsson.IeErgchInfo ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.SonyEricsson.IeErgchInfo ie)
        {
            return "Ergch Info";
        }
    }
}
