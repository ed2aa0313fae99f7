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
    public static class IeTvpUarfcnSC_t
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpUarfcnSC_t ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Uarfcn",
                                ie.Uarfcn);
            formatData.AddField("Scrambling Code",
                                ie.ScramblingCode);
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpUarfcnSC_t ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpUarfcnSC_t ie)
        {
            return "Tvp Uarfcn SC_t";
        }
    }
}
