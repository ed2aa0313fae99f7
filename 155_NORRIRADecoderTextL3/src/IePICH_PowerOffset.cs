#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePICH_PowerOffset
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePICH_PowerOffset ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePICH_PowerOffset ie)
        {
    string text = System.String.Empty;

    text = System.String.Format("{0}", ie.PICH_PowerOffset);

    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePICH_PowerOffset ie)
        {
            return "PICH_PowerOffset";
        }
    }
}
#pragma warning restore 1591
