namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ievalue_x1k
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.Ievalue_x1k ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.Ievalue_x1k ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.Ievalue_x1k ie)
        {
            return "HiSilicon Value_x1k";
        }
    }
}
