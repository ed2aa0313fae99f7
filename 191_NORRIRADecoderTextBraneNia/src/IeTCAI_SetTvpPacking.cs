using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_SetTvpPacking
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetTvpPacking ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;

            valueText = string.Format("{0}", ie.Result);

            formatData.AddField("Result", valueText);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetTvpPacking ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetTvpPacking ie) { return "IeTCAI_SetTvpPacking"; }
    }
}
