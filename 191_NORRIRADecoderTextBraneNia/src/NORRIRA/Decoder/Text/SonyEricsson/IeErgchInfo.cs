#region Using Directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeErgchInfo
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeErgchInfo ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Signature Sequence",
                                ie.SignatureSequence);
            formatData.AddField("Rg Combination",
                                ie.RgCombination);
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeErgchInfo ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeErgchInfo ie)
        {
            return "Ergch Info";
        }
    }
}
